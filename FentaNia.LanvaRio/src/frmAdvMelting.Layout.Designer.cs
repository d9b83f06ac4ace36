namespace FentaNia.LanvaRio
{
    partial class frmAdvMelting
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvMelting));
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
            this.lblLotNoSearch = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblIssuePc = new System.Windows.Forms.Label();
            this.chkIsProcessFinish = new System.Windows.Forms.CheckBox();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtDueDays = new System.Windows.Forms.TextBox();
            this.chkReturn = new System.Windows.Forms.CheckBox();
            this.grbReturn = new System.Windows.Forms.GroupBox();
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
            this.txtTotalNetR = new System.Windows.Forms.TextBox();
            this.btnAddWeightReturn = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLessR = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtNetR = new System.Windows.Forms.TextBox();
            this.txtCostUnitID = new System.Windows.Forms.TextBox();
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
            this.lblPerLabor = new System.Windows.Forms.Label();
            this.txtAmountR = new System.Windows.Forms.TextBox();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.cmbLaborPerR = new System.Windows.Forms.ComboBox();
            this.txtLaborR = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.lblPc = new System.Windows.Forms.Label();
            this.btnAddReturn = new System.Windows.Forms.Button();
            this.lblGhat = new System.Windows.Forms.Label();
            this.txtGhatR = new System.Windows.Forms.TextBox();
            this.lblGhatUnit = new System.Windows.Forms.Label();
            this.cmbGhatUnitR = new System.Windows.Forms.ComboBox();
            this.lblGhatMg = new System.Windows.Forms.Label();
            this.txtGhatInMgR = new System.Windows.Forms.TextBox();
            this.txtTotalGrossR = new System.Windows.Forms.TextBox();
            this.grdReturn = new System.Windows.Forms.DataGridView();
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
            this.gcPcsR = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.gcSrNoBarcodeR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteR = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblRecDate = new System.Windows.Forms.Label();
            this.txtGrossR = new System.Windows.Forms.TextBox();
            this.lblRetWeight = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.grbTotalSummary = new System.Windows.Forms.GroupBox();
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
            this.lblLotCmb = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.btnAddKarigar = new System.Windows.Forms.Button();
            this.gbIssue = new System.Windows.Forms.GroupBox();
            this.lblStockValueI = new System.Windows.Forms.Label();
            this.txtStockValueI = new System.Windows.Forms.TextBox();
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
            this.txtTotalPcI = new System.Windows.Forms.TextBox();
            this.btnAddIssueWt = new System.Windows.Forms.Button();
            this.txtPcI = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBagWtI = new System.Windows.Forms.TextBox();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.btnOrderSave = new System.Windows.Forms.Button();
            this.btnCloseOrder = new System.Windows.Forms.Button();
            this.btnLessItemSave = new System.Windows.Forms.Button();
            this.panelOrderItem = new System.Windows.Forms.Panel();
            this.txtDetailO = new System.Windows.Forms.TextBox();
            this.cmbItemNameO = new System.Windows.Forms.ComboBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.txtWeightO = new System.Windows.Forms.TextBox();
            this.txtPcO = new System.Windows.Forms.TextBox();
            this.grdOrder = new System.Windows.Forms.DataGridView();
            this.gcItemIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDetailO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteO = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnLessItemClose = new System.Windows.Forms.Button();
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
            this.label11 = new System.Windows.Forms.Label();
            this.txtNetI = new System.Windows.Forms.TextBox();
            this.btnpopupLesswt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemarkI = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpDateI = new System.Windows.Forms.DateTimePicker();
            this.btnAddDetails = new System.Windows.Forms.Button();
            this.txtGrossI = new System.Windows.Forms.TextBox();
            this.cmbItemNameI = new System.Windows.Forms.ComboBox();
            this.lblMeltingMetal = new System.Windows.Forms.Label();
            this.txtCatIDI = new System.Windows.Forms.TextBox();
            this.txtItemIDI = new System.Windows.Forms.TextBox();
            this.txtIssueNet = new System.Windows.Forms.TextBox();
            this.txtCpgI = new System.Windows.Forms.TextBox();
            this.grdIssue = new System.Windows.Forms.DataGridView();
            this.gcIRDateI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcISIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessI = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.gcOrderI = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteI = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtTotalGrossI = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbTypeI = new System.Windows.Forms.ComboBox();
            this.txtTargetGross = new System.Windows.Forms.TextBox();
            this.lblTargetGross = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.lblKarigar = new System.Windows.Forms.Label();
            this.txtProcessNo = new System.Windows.Forms.TextBox();
            this.lblLotNo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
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
            this.cmSMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmOnlyIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOnlyReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.forParcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.onlyIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.grbReturn.SuspendLayout();
            this.pnlReturnAD.SuspendLayout();
            this.panelReturnADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnAD)).BeginInit();
            this.pnlReturnLess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnLess)).BeginInit();
            this.panelReturnLessItem.SuspendLayout();
            this.pnlExternal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturn)).BeginInit();
            this.grbTotalSummary.SuspendLayout();
            this.gbIssue.SuspendLayout();
            this.pnlIssueAD.SuspendLayout();
            this.panelIssueADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).BeginInit();
            this.pnlOrder.SuspendLayout();
            this.panelOrderItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).BeginInit();
            this.pnlIssueBagWt.SuspendLayout();
            this.panelIssueLessItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.cmReceiptGridMenu.SuspendLayout();
            this.cmSMS.SuspendLayout();
            this.cmSendWhatsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDateSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.cmbKarigarSearch);
            this.pnlSearch.Controls.Add(this.lblKarigarSearch);
            this.pnlSearch.Controls.Add(this.cmbProcessNoSearch);
            this.pnlSearch.Controls.Add(this.lblLotNoSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 26);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1367, 27);
            this.pnlSearch.TabIndex = 3;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcDeleteSearch,
            this.gcProcessID,
            this.gcProcessDate,
            this.gcProcessNo,
            this.gcLotNo,
            this.gcName,
            this.gcTotalIssueWt,
            this.gcTotalRetWt,
            this.gcTotalAmount,
            this.gcReqTouch,
            this.gcReqWeight,
            this.gcStatus,
            this.gcStatusID,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 95);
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
            this.grdSearch.Size = new System.Drawing.Size(1327, 295);
            this.grdSearch.TabIndex = 213;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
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
            this.gcDeleteSearch.HeaderText = "";
            this.gcDeleteSearch.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteSearch.Name = "gcDeleteSearch";
            this.gcDeleteSearch.ReadOnly = true;
            this.gcDeleteSearch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDeleteSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDeleteSearch.Width = 25;
            // 
            // gcProcessID
            // 
            this.gcProcessID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessID.DataPropertyName = "ProcessID";
            this.gcProcessID.HeaderText = "ProcessID";
            this.gcProcessID.Name = "gcProcessID";
            this.gcProcessID.ReadOnly = true;
            this.gcProcessID.Visible = false;
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessDate.DataPropertyName = "ProcessDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcProcessDate.HeaderText = "Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            // 
            // gcProcessNo
            // 
            this.gcProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcProcessNo.HeaderText = "Proc. No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            this.gcProcessNo.Width = 80;
            // 
            // gcLotNo
            // 
            this.gcLotNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLotNo.DataPropertyName = "LotNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLotNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcLotNo.HeaderText = "Lot No";
            this.gcLotNo.MinimumWidth = 80;
            this.gcLotNo.Name = "gcLotNo";
            this.gcLotNo.ReadOnly = true;
            this.gcLotNo.Width = 80;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcName.HeaderText = "Karigar";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcTotalIssueWt
            // 
            this.gcTotalIssueWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalIssueWt.DataPropertyName = "TotalIssueWt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalIssueWt.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcTotalIssueWt.HeaderText = "Issue Wt";
            this.gcTotalIssueWt.Name = "gcTotalIssueWt";
            this.gcTotalIssueWt.ReadOnly = true;
            // 
            // gcTotalRetWt
            // 
            this.gcTotalRetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalRetWt.DataPropertyName = "TotalRetWt";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalRetWt.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcTotalRetWt.HeaderText = "Ret. Wt";
            this.gcTotalRetWt.Name = "gcTotalRetWt";
            this.gcTotalRetWt.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTotalAmount.HeaderText = "Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            // 
            // gcReqTouch
            // 
            this.gcReqTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReqTouch.DataPropertyName = "ReqTouch";
            this.gcReqTouch.HeaderText = "ReqTouch";
            this.gcReqTouch.Name = "gcReqTouch";
            this.gcReqTouch.ReadOnly = true;
            this.gcReqTouch.Visible = false;
            // 
            // gcReqWeight
            // 
            this.gcReqWeight.DataPropertyName = "ReqWeight";
            this.gcReqWeight.HeaderText = "ReqWeight";
            this.gcReqWeight.Name = "gcReqWeight";
            this.gcReqWeight.ReadOnly = true;
            this.gcReqWeight.Visible = false;
            // 
            // gcStatus
            // 
            this.gcStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStatus.DataPropertyName = "Status";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcStatus.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcStatus.HeaderText = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ReadOnly = true;
            this.gcStatus.Width = 200;
            // 
            // gcStatusID
            // 
            this.gcStatusID.DataPropertyName = "StatusID";
            this.gcStatusID.HeaderText = "StatusID";
            this.gcStatusID.Name = "gcStatusID";
            this.gcStatusID.ReadOnly = true;
            this.gcStatusID.Visible = false;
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
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.Checked = false;
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(358, 65);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(100, 20);
            this.dtpToDateSearch.TabIndex = 214;
            // 
            // lblToDateSearch
            // 
            this.lblToDateSearch.AutoSize = true;
            this.lblToDateSearch.Location = new System.Drawing.Point(280, 69);
            this.lblToDateSearch.Name = "lblToDateSearch";
            this.lblToDateSearch.Size = new System.Drawing.Size(46, 13);
            this.lblToDateSearch.TabIndex = 217;
            this.lblToDateSearch.Text = "To Date";
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.Checked = false;
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(94, 65);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(100, 20);
            this.dtpFromDateSearch.TabIndex = 212;
            // 
            // lblFromDateSearch
            // 
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(16, 69);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 209;
            this.lblFromDateSearch.Text = "From Date";
            // 
            // cmbKarigarSearch
            // 
            this.cmbKarigarSearch.FormattingEnabled = true;
            this.cmbKarigarSearch.Location = new System.Drawing.Point(358, 33);
            this.cmbKarigarSearch.Name = "cmbKarigarSearch";
            this.cmbKarigarSearch.Size = new System.Drawing.Size(282, 21);
            this.cmbKarigarSearch.TabIndex = 211;
            this.cmbKarigarSearch.Tag = "*";
            // 
            // lblKarigarSearch
            // 
            this.lblKarigarSearch.AutoSize = true;
            this.lblKarigarSearch.Location = new System.Drawing.Point(280, 36);
            this.lblKarigarSearch.Name = "lblKarigarSearch";
            this.lblKarigarSearch.Size = new System.Drawing.Size(40, 13);
            this.lblKarigarSearch.TabIndex = 216;
            this.lblKarigarSearch.Text = "Karigar";
            // 
            // cmbProcessNoSearch
            // 
            this.cmbProcessNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbProcessNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProcessNoSearch.FormattingEnabled = true;
            this.cmbProcessNoSearch.Location = new System.Drawing.Point(94, 33);
            this.cmbProcessNoSearch.Name = "cmbProcessNoSearch";
            this.cmbProcessNoSearch.Size = new System.Drawing.Size(100, 21);
            this.cmbProcessNoSearch.TabIndex = 210;
            this.cmbProcessNoSearch.Tag = "";
            // 
            // lblLotNoSearch
            // 
            this.lblLotNoSearch.AutoSize = true;
            this.lblLotNoSearch.Location = new System.Drawing.Point(16, 36);
            this.lblLotNoSearch.Name = "lblLotNoSearch";
            this.lblLotNoSearch.Size = new System.Drawing.Size(65, 13);
            this.lblLotNoSearch.TabIndex = 215;
            this.lblLotNoSearch.Tag = "";
            this.lblLotNoSearch.Text = "Process No.";
            this.lblLotNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1240, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblIssuePc);
            this.pnlMain.Controls.Add(this.chkIsProcessFinish);
            this.pnlMain.Controls.Add(this.lblDueDays);
            this.pnlMain.Controls.Add(this.txtDueDays);
            this.pnlMain.Controls.Add(this.chkReturn);
            this.pnlMain.Controls.Add(this.grbReturn);
            this.pnlMain.Controls.Add(this.lblStatus);
            this.pnlMain.Controls.Add(this.cmbStatus);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lblRemarks);
            this.pnlMain.Controls.Add(this.grbTotalSummary);
            this.pnlMain.Controls.Add(this.lblLotCmb);
            this.pnlMain.Controls.Add(this.cmbLotNo);
            this.pnlMain.Controls.Add(this.btnAddKarigar);
            this.pnlMain.Controls.Add(this.gbIssue);
            this.pnlMain.Controls.Add(this.txtTargetGross);
            this.pnlMain.Controls.Add(this.lblTargetGross);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.cmbKarigar);
            this.pnlMain.Controls.Add(this.lblKarigar);
            this.pnlMain.Controls.Add(this.txtProcessNo);
            this.pnlMain.Controls.Add(this.lblLotNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(4, 53);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1367, 695);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // lblIssuePc
            // 
            this.lblIssuePc.AutoSize = true;
            this.lblIssuePc.Location = new System.Drawing.Point(789, 71);
            this.lblIssuePc.Name = "lblIssuePc";
            this.lblIssuePc.Size = new System.Drawing.Size(20, 13);
            this.lblIssuePc.TabIndex = 303;
            this.lblIssuePc.Text = "Pc";
            // 
            // chkIsProcessFinish
            // 
            this.chkIsProcessFinish.AutoSize = true;
            this.chkIsProcessFinish.Location = new System.Drawing.Point(1013, 603);
            this.chkIsProcessFinish.Name = "chkIsProcessFinish";
            this.chkIsProcessFinish.Size = new System.Drawing.Size(94, 17);
            this.chkIsProcessFinish.TabIndex = 540;
            this.chkIsProcessFinish.Tag = "*";
            this.chkIsProcessFinish.Text = "Process Finish";
            this.chkIsProcessFinish.UseVisualStyleBackColor = true;
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(971, 8);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(54, 13);
            this.lblDueDays.TabIndex = 539;
            this.lblDueDays.Text = "Due Days";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Location = new System.Drawing.Point(1069, 4);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(66, 20);
            this.txtDueDays.TabIndex = 538;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkReturn
            // 
            this.chkReturn.AutoSize = true;
            this.chkReturn.Location = new System.Drawing.Point(10, 297);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Size = new System.Drawing.Size(58, 17);
            this.chkReturn.TabIndex = 7;
            this.chkReturn.Text = "Return";
            this.chkReturn.UseVisualStyleBackColor = true;
            this.chkReturn.CheckedChanged += new System.EventHandler(this.chkReturn_CheckedChanged);
            // 
            // grbReturn
            // 
            this.grbReturn.Controls.Add(this.pnlReturnAD);
            this.grbReturn.Controls.Add(this.pnlReturnLess);
            this.grbReturn.Controls.Add(this.btnAddRetWt);
            this.grbReturn.Controls.Add(this.lblRetBagWt);
            this.grbReturn.Controls.Add(this.txtBagWtR);
            this.grbReturn.Controls.Add(this.lblGhatSujj);
            this.grbReturn.Controls.Add(this.txtTotalNetR);
            this.grbReturn.Controls.Add(this.btnAddWeightReturn);
            this.grbReturn.Controls.Add(this.label15);
            this.grbReturn.Controls.Add(this.txtLessR);
            this.grbReturn.Controls.Add(this.label16);
            this.grbReturn.Controls.Add(this.txtNetR);
            this.grbReturn.Controls.Add(this.txtCostUnitID);
            this.grbReturn.Controls.Add(this.txtCatIDR);
            this.grbReturn.Controls.Add(this.label9);
            this.grbReturn.Controls.Add(this.dtpDateR);
            this.grbReturn.Controls.Add(this.txtTotalAmountR);
            this.grbReturn.Controls.Add(this.txtTotalGhatR);
            this.grbReturn.Controls.Add(this.txtTotalPcR);
            this.grbReturn.Controls.Add(this.cmbTypeR);
            this.grbReturn.Controls.Add(this.lblItem);
            this.grbReturn.Controls.Add(this.cmbItemNameR);
            this.grbReturn.Controls.Add(this.txtPcR);
            this.grbReturn.Controls.Add(this.pnlExternal);
            this.grbReturn.Controls.Add(this.lblPc);
            this.grbReturn.Controls.Add(this.btnAddReturn);
            this.grbReturn.Controls.Add(this.lblGhat);
            this.grbReturn.Controls.Add(this.txtGhatR);
            this.grbReturn.Controls.Add(this.lblGhatUnit);
            this.grbReturn.Controls.Add(this.cmbGhatUnitR);
            this.grbReturn.Controls.Add(this.lblGhatMg);
            this.grbReturn.Controls.Add(this.txtGhatInMgR);
            this.grbReturn.Controls.Add(this.txtTotalGrossR);
            this.grbReturn.Controls.Add(this.grdReturn);
            this.grbReturn.Controls.Add(this.lblRecDate);
            this.grbReturn.Controls.Add(this.txtGrossR);
            this.grbReturn.Controls.Add(this.lblRetWeight);
            this.grbReturn.Enabled = false;
            this.grbReturn.Location = new System.Drawing.Point(5, 302);
            this.grbReturn.Name = "grbReturn";
            this.grbReturn.Size = new System.Drawing.Size(1335, 217);
            this.grbReturn.TabIndex = 8;
            this.grbReturn.TabStop = false;
            // 
            // pnlReturnAD
            // 
            this.pnlReturnAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReturnAD.Controls.Add(this.btnReturnADWtSave);
            this.pnlReturnAD.Controls.Add(this.panelReturnADItem);
            this.pnlReturnAD.Controls.Add(this.grdReturnAD);
            this.pnlReturnAD.Controls.Add(this.btnReturnADWtClose);
            this.pnlReturnAD.Location = new System.Drawing.Point(835, 27);
            this.pnlReturnAD.Name = "pnlReturnAD";
            this.pnlReturnAD.Size = new System.Drawing.Size(296, 140);
            this.pnlReturnAD.TabIndex = 527;
            this.pnlReturnAD.Visible = false;
            // 
            // btnReturnADWtSave
            // 
            this.btnReturnADWtSave.Location = new System.Drawing.Point(40, 109);
            this.btnReturnADWtSave.Name = "btnReturnADWtSave";
            this.btnReturnADWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnReturnADWtSave.TabIndex = 5;
            this.btnReturnADWtSave.Tag = "*";
            this.btnReturnADWtSave.Text = "Save";
            this.btnReturnADWtSave.UseVisualStyleBackColor = true;
            // 
            // panelReturnADItem
            // 
            this.panelReturnADItem.Controls.Add(this.cmbReturnADItem);
            this.panelReturnADItem.Controls.Add(this.txtReturnADWeight);
            this.panelReturnADItem.Controls.Add(this.txtReturnADPc);
            this.panelReturnADItem.Controls.Add(this.btnAddADReturn);
            this.panelReturnADItem.Location = new System.Drawing.Point(6, 4);
            this.panelReturnADItem.Name = "panelReturnADItem";
            this.panelReturnADItem.Size = new System.Drawing.Size(281, 35);
            this.panelReturnADItem.TabIndex = 0;
            // 
            // cmbReturnADItem
            // 
            this.cmbReturnADItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReturnADItem.FormattingEnabled = true;
            this.cmbReturnADItem.Location = new System.Drawing.Point(10, 7);
            this.cmbReturnADItem.Name = "cmbReturnADItem";
            this.cmbReturnADItem.Size = new System.Drawing.Size(101, 21);
            this.cmbReturnADItem.TabIndex = 0;
            // 
            // txtReturnADWeight
            // 
            this.txtReturnADWeight.Location = new System.Drawing.Point(115, 7);
            this.txtReturnADWeight.Name = "txtReturnADWeight";
            this.txtReturnADWeight.Size = new System.Drawing.Size(78, 20);
            this.txtReturnADWeight.TabIndex = 1;
            this.txtReturnADWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReturnADPc
            // 
            this.txtReturnADPc.Location = new System.Drawing.Point(195, 7);
            this.txtReturnADPc.Name = "txtReturnADPc";
            this.txtReturnADPc.Size = new System.Drawing.Size(57, 20);
            this.txtReturnADPc.TabIndex = 2;
            this.txtReturnADPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddADReturn
            // 
            this.btnAddADReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddADReturn.Location = new System.Drawing.Point(254, 6);
            this.btnAddADReturn.Name = "btnAddADReturn";
            this.btnAddADReturn.Size = new System.Drawing.Size(25, 21);
            this.btnAddADReturn.TabIndex = 3;
            this.btnAddADReturn.UseVisualStyleBackColor = true;
            // 
            // grdReturnAD
            // 
            this.grdReturnAD.AllowUserToAddRows = false;
            this.grdReturnAD.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturnAD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdReturnAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturnAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessAD,
            this.gcItemNameLessReturn,
            this.gcWeightLessReturn,
            this.gcPcLessReturn,
            this.gcDeleteReturnAD});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReturnAD.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdReturnAD.Location = new System.Drawing.Point(12, 42);
            this.grdReturnAD.Name = "grdReturnAD";
            this.grdReturnAD.ReadOnly = true;
            this.grdReturnAD.RowHeadersVisible = false;
            this.grdReturnAD.Size = new System.Drawing.Size(276, 63);
            this.grdReturnAD.TabIndex = 4;
            this.grdReturnAD.TabStop = false;
            // 
            // gcItemIDLessAD
            // 
            this.gcItemIDLessAD.DataPropertyName = "ItemID";
            this.gcItemIDLessAD.HeaderText = "ItemID";
            this.gcItemIDLessAD.Name = "gcItemIDLessAD";
            this.gcItemIDLessAD.ReadOnly = true;
            this.gcItemIDLessAD.Visible = false;
            // 
            // gcItemNameLessReturn
            // 
            this.gcItemNameLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameLessReturn.DataPropertyName = "ItemName";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.gcItemNameLessReturn.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcItemNameLessReturn.HeaderText = "Item";
            this.gcItemNameLessReturn.Name = "gcItemNameLessReturn";
            this.gcItemNameLessReturn.ReadOnly = true;
            // 
            // gcWeightLessReturn
            // 
            this.gcWeightLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessReturn.DataPropertyName = "Weight";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.Format = "N3";
            dataGridViewCellStyle16.NullValue = null;
            this.gcWeightLessReturn.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcWeightLessReturn.HeaderText = "Weight";
            this.gcWeightLessReturn.MinimumWidth = 80;
            this.gcWeightLessReturn.Name = "gcWeightLessReturn";
            this.gcWeightLessReturn.ReadOnly = true;
            this.gcWeightLessReturn.Width = 80;
            // 
            // gcPcLessReturn
            // 
            this.gcPcLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcLessReturn.DataPropertyName = "Pc";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle17.Format = "N3";
            dataGridViewCellStyle17.NullValue = null;
            this.gcPcLessReturn.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcPcLessReturn.HeaderText = "Pc";
            this.gcPcLessReturn.MinimumWidth = 60;
            this.gcPcLessReturn.Name = "gcPcLessReturn";
            this.gcPcLessReturn.ReadOnly = true;
            this.gcPcLessReturn.Width = 60;
            // 
            // gcDeleteReturnAD
            // 
            this.gcDeleteReturnAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteReturnAD.HeaderText = "";
            this.gcDeleteReturnAD.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteReturnAD.Name = "gcDeleteReturnAD";
            this.gcDeleteReturnAD.ReadOnly = true;
            this.gcDeleteReturnAD.Width = 25;
            // 
            // btnReturnADWtClose
            // 
            this.btnReturnADWtClose.Location = new System.Drawing.Point(163, 109);
            this.btnReturnADWtClose.Name = "btnReturnADWtClose";
            this.btnReturnADWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnReturnADWtClose.TabIndex = 6;
            this.btnReturnADWtClose.Tag = "*";
            this.btnReturnADWtClose.Text = "Close";
            this.btnReturnADWtClose.UseVisualStyleBackColor = true;
            // 
            // pnlReturnLess
            // 
            this.pnlReturnLess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReturnLess.Controls.Add(this.grdReturnLess);
            this.pnlReturnLess.Controls.Add(this.btnReturnLessWtSave);
            this.pnlReturnLess.Controls.Add(this.panelReturnLessItem);
            this.pnlReturnLess.Controls.Add(this.btnReturnLessWtClose);
            this.pnlReturnLess.Location = new System.Drawing.Point(378, 22);
            this.pnlReturnLess.Name = "pnlReturnLess";
            this.pnlReturnLess.Size = new System.Drawing.Size(296, 140);
            this.pnlReturnLess.TabIndex = 532;
            this.pnlReturnLess.Visible = false;
            // 
            // grdReturnLess
            // 
            this.grdReturnLess.AllowUserToAddRows = false;
            this.grdReturnLess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturnLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grdReturnLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturnLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessReturn,
            this.gcWtPerBagLessReturn,
            this.gcBagWtLessReturn,
            this.gcDeleteReturnLess});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReturnLess.DefaultCellStyle = dataGridViewCellStyle19;
            this.grdReturnLess.Location = new System.Drawing.Point(12, 42);
            this.grdReturnLess.Name = "grdReturnLess";
            this.grdReturnLess.ReadOnly = true;
            this.grdReturnLess.RowHeadersVisible = false;
            this.grdReturnLess.Size = new System.Drawing.Size(276, 64);
            this.grdReturnLess.TabIndex = 4;
            this.grdReturnLess.TabStop = false;
            this.grdReturnLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturnLess_CellDoubleClick);
            // 
            // gcBagsLessReturn
            // 
            this.gcBagsLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBagsLessReturn.DataPropertyName = "Bags";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.gcBagsLessReturn.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcBagsLessReturn.HeaderText = "Bags";
            this.gcBagsLessReturn.Name = "gcBagsLessReturn";
            this.gcBagsLessReturn.ReadOnly = true;
            // 
            // gcWtPerBagLessReturn
            // 
            this.gcWtPerBagLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessReturn.DataPropertyName = "WtPerBag";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.Format = "N3";
            dataGridViewCellStyle21.NullValue = null;
            this.gcWtPerBagLessReturn.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcWtPerBagLessReturn.HeaderText = "Wt/Bags";
            this.gcWtPerBagLessReturn.MinimumWidth = 80;
            this.gcWtPerBagLessReturn.Name = "gcWtPerBagLessReturn";
            this.gcWtPerBagLessReturn.ReadOnly = true;
            this.gcWtPerBagLessReturn.Width = 80;
            // 
            // gcBagWtLessReturn
            // 
            this.gcBagWtLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagWtLessReturn.DataPropertyName = "BagWt";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.Format = "N3";
            dataGridViewCellStyle22.NullValue = null;
            this.gcBagWtLessReturn.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcBagWtLessReturn.HeaderText = "Bag Wt";
            this.gcBagWtLessReturn.MinimumWidth = 80;
            this.gcBagWtLessReturn.Name = "gcBagWtLessReturn";
            this.gcBagWtLessReturn.ReadOnly = true;
            this.gcBagWtLessReturn.Width = 80;
            // 
            // gcDeleteReturnLess
            // 
            this.gcDeleteReturnLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteReturnLess.HeaderText = "";
            this.gcDeleteReturnLess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteReturnLess.Name = "gcDeleteReturnLess";
            this.gcDeleteReturnLess.ReadOnly = true;
            this.gcDeleteReturnLess.Width = 25;
            // 
            // btnReturnLessWtSave
            // 
            this.btnReturnLessWtSave.Location = new System.Drawing.Point(40, 111);
            this.btnReturnLessWtSave.Name = "btnReturnLessWtSave";
            this.btnReturnLessWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnReturnLessWtSave.TabIndex = 5;
            this.btnReturnLessWtSave.Tag = "*";
            this.btnReturnLessWtSave.Text = "Save";
            this.btnReturnLessWtSave.UseVisualStyleBackColor = true;
            this.btnReturnLessWtSave.Click += new System.EventHandler(this.btnReturnLessWtSave_Click);
            // 
            // panelReturnLessItem
            // 
            this.panelReturnLessItem.Controls.Add(this.txtReturnBagsLess);
            this.panelReturnLessItem.Controls.Add(this.btnAddLessReturn);
            this.panelReturnLessItem.Controls.Add(this.txtReturnWtPerBagsLess);
            this.panelReturnLessItem.Controls.Add(this.txtReturnBagWtLess);
            this.panelReturnLessItem.Location = new System.Drawing.Point(6, 4);
            this.panelReturnLessItem.Name = "panelReturnLessItem";
            this.panelReturnLessItem.Size = new System.Drawing.Size(281, 35);
            this.panelReturnLessItem.TabIndex = 0;
            // 
            // txtReturnBagsLess
            // 
            this.txtReturnBagsLess.Location = new System.Drawing.Point(6, 6);
            this.txtReturnBagsLess.Name = "txtReturnBagsLess";
            this.txtReturnBagsLess.Size = new System.Drawing.Size(89, 20);
            this.txtReturnBagsLess.TabIndex = 0;
            this.txtReturnBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            this.txtReturnBagsLess.Leave += new System.EventHandler(this.txtReturnBagsLess_Leave);
            // 
            // btnAddLessReturn
            // 
            this.btnAddLessReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLessReturn.Location = new System.Drawing.Point(254, 6);
            this.btnAddLessReturn.Name = "btnAddLessReturn";
            this.btnAddLessReturn.Size = new System.Drawing.Size(25, 21);
            this.btnAddLessReturn.TabIndex = 3;
            this.btnAddLessReturn.UseVisualStyleBackColor = true;
            this.btnAddLessReturn.Click += new System.EventHandler(this.btnAddLessReturn_Click);
            // 
            // txtReturnWtPerBagsLess
            // 
            this.txtReturnWtPerBagsLess.Location = new System.Drawing.Point(96, 6);
            this.txtReturnWtPerBagsLess.Name = "txtReturnWtPerBagsLess";
            this.txtReturnWtPerBagsLess.Size = new System.Drawing.Size(78, 20);
            this.txtReturnWtPerBagsLess.TabIndex = 1;
            this.txtReturnWtPerBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnWtPerBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReturnWtPerBagsLess_KeyPress);
            this.txtReturnWtPerBagsLess.Leave += new System.EventHandler(this.txtReturnWtPerBagsLess_Leave);
            // 
            // txtReturnBagWtLess
            // 
            this.txtReturnBagWtLess.Enabled = false;
            this.txtReturnBagWtLess.Location = new System.Drawing.Point(175, 6);
            this.txtReturnBagWtLess.Name = "txtReturnBagWtLess";
            this.txtReturnBagWtLess.ReadOnly = true;
            this.txtReturnBagWtLess.Size = new System.Drawing.Size(78, 20);
            this.txtReturnBagWtLess.TabIndex = 2;
            this.txtReturnBagWtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnReturnLessWtClose
            // 
            this.btnReturnLessWtClose.Location = new System.Drawing.Point(163, 111);
            this.btnReturnLessWtClose.Name = "btnReturnLessWtClose";
            this.btnReturnLessWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnReturnLessWtClose.TabIndex = 6;
            this.btnReturnLessWtClose.Tag = "*";
            this.btnReturnLessWtClose.Text = "Close";
            this.btnReturnLessWtClose.UseVisualStyleBackColor = true;
            this.btnReturnLessWtClose.Click += new System.EventHandler(this.btnReturnLessWtClose_Click);
            // 
            // btnAddRetWt
            // 
            this.btnAddRetWt.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddRetWt.Location = new System.Drawing.Point(567, 31);
            this.btnAddRetWt.Name = "btnAddRetWt";
            this.btnAddRetWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddRetWt.TabIndex = 4;
            this.btnAddRetWt.UseVisualStyleBackColor = true;
            this.btnAddRetWt.Click += new System.EventHandler(this.btnAddRetWt_Click);
            // 
            // lblRetBagWt
            // 
            this.lblRetBagWt.AutoSize = true;
            this.lblRetBagWt.Location = new System.Drawing.Point(604, 13);
            this.lblRetBagWt.Name = "lblRetBagWt";
            this.lblRetBagWt.Size = new System.Drawing.Size(43, 13);
            this.lblRetBagWt.TabIndex = 531;
            this.lblRetBagWt.Text = "Bag Wt";
            this.lblRetBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtR
            // 
            this.txtBagWtR.Enabled = false;
            this.txtBagWtR.Location = new System.Drawing.Point(595, 33);
            this.txtBagWtR.MaxLength = 20;
            this.txtBagWtR.Name = "txtBagWtR";
            this.txtBagWtR.ReadOnly = true;
            this.txtBagWtR.Size = new System.Drawing.Size(76, 20);
            this.txtBagWtR.TabIndex = 5;
            this.txtBagWtR.TabStop = false;
            this.txtBagWtR.Tag = "*";
            this.txtBagWtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGhatSujj
            // 
            this.lblGhatSujj.AutoSize = true;
            this.lblGhatSujj.ForeColor = System.Drawing.Color.Navy;
            this.lblGhatSujj.Location = new System.Drawing.Point(767, 0);
            this.lblGhatSujj.Name = "lblGhatSujj";
            this.lblGhatSujj.Size = new System.Drawing.Size(13, 13);
            this.lblGhatSujj.TabIndex = 528;
            this.lblGhatSujj.Text = "0";
            // 
            // txtTotalNetR
            // 
            this.txtTotalNetR.Enabled = false;
            this.txtTotalNetR.Location = new System.Drawing.Point(551, 189);
            this.txtTotalNetR.Name = "txtTotalNetR";
            this.txtTotalNetR.ReadOnly = true;
            this.txtTotalNetR.Size = new System.Drawing.Size(79, 20);
            this.txtTotalNetR.TabIndex = 526;
            this.txtTotalNetR.Tag = "*";
            this.txtTotalNetR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddWeightReturn
            // 
            this.btnAddWeightReturn.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddWeightReturn.Location = new System.Drawing.Point(463, 86);
            this.btnAddWeightReturn.Name = "btnAddWeightReturn";
            this.btnAddWeightReturn.Size = new System.Drawing.Size(25, 24);
            this.btnAddWeightReturn.TabIndex = 522;
            this.btnAddWeightReturn.UseVisualStyleBackColor = true;
            this.btnAddWeightReturn.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(503, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 525;
            this.label15.Text = "AD Wt";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Visible = false;
            // 
            // txtLessR
            // 
            this.txtLessR.Location = new System.Drawing.Point(488, 114);
            this.txtLessR.MaxLength = 20;
            this.txtLessR.Name = "txtLessR";
            this.txtLessR.Size = new System.Drawing.Size(78, 20);
            this.txtLessR.TabIndex = 4;
            this.txtLessR.Tag = "*";
            this.txtLessR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessR.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(689, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 524;
            this.label16.Text = "Net";
            // 
            // txtNetR
            // 
            this.txtNetR.Enabled = false;
            this.txtNetR.Location = new System.Drawing.Point(674, 33);
            this.txtNetR.Name = "txtNetR";
            this.txtNetR.ReadOnly = true;
            this.txtNetR.Size = new System.Drawing.Size(79, 20);
            this.txtNetR.TabIndex = 6;
            this.txtNetR.Tag = "*";
            this.txtNetR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCostUnitID
            // 
            this.txtCostUnitID.Enabled = false;
            this.txtCostUnitID.Location = new System.Drawing.Point(238, 190);
            this.txtCostUnitID.Name = "txtCostUnitID";
            this.txtCostUnitID.ReadOnly = true;
            this.txtCostUnitID.Size = new System.Drawing.Size(65, 20);
            this.txtCostUnitID.TabIndex = 520;
            this.txtCostUnitID.TabStop = false;
            this.txtCostUnitID.Tag = "*";
            this.txtCostUnitID.Text = "CostUnitID";
            this.txtCostUnitID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostUnitID.Visible = false;
            // 
            // txtCatIDR
            // 
            this.txtCatIDR.Enabled = false;
            this.txtCatIDR.Location = new System.Drawing.Point(173, 190);
            this.txtCatIDR.Name = "txtCatIDR";
            this.txtCatIDR.ReadOnly = true;
            this.txtCatIDR.Size = new System.Drawing.Size(50, 20);
            this.txtCatIDR.TabIndex = 519;
            this.txtCatIDR.TabStop = false;
            this.txtCatIDR.Tag = "*";
            this.txtCatIDR.Text = "CatID";
            this.txtCatIDR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCatIDR.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(124, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 515;
            this.label9.Text = "Type";
            // 
            // dtpDateR
            // 
            this.dtpDateR.CustomFormat = "dd/MM/yyyy";
            this.dtpDateR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateR.Location = new System.Drawing.Point(6, 32);
            this.dtpDateR.Name = "dtpDateR";
            this.dtpDateR.Size = new System.Drawing.Size(100, 20);
            this.dtpDateR.TabIndex = 0;
            this.dtpDateR.TabStop = false;
            // 
            // txtTotalAmountR
            // 
            this.txtTotalAmountR.Enabled = false;
            this.txtTotalAmountR.Location = new System.Drawing.Point(1234, 189);
            this.txtTotalAmountR.Name = "txtTotalAmountR";
            this.txtTotalAmountR.ReadOnly = true;
            this.txtTotalAmountR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmountR.Size = new System.Drawing.Size(68, 20);
            this.txtTotalAmountR.TabIndex = 513;
            this.txtTotalAmountR.Tag = "*";
            this.txtTotalAmountR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalGhatR
            // 
            this.txtTotalGhatR.Enabled = false;
            this.txtTotalGhatR.Location = new System.Drawing.Point(923, 189);
            this.txtTotalGhatR.Name = "txtTotalGhatR";
            this.txtTotalGhatR.ReadOnly = true;
            this.txtTotalGhatR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalGhatR.Size = new System.Drawing.Size(68, 20);
            this.txtTotalGhatR.TabIndex = 505;
            this.txtTotalGhatR.Tag = "*";
            this.txtTotalGhatR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalPcR
            // 
            this.txtTotalPcR.Enabled = false;
            this.txtTotalPcR.Location = new System.Drawing.Point(687, 189);
            this.txtTotalPcR.Name = "txtTotalPcR";
            this.txtTotalPcR.ReadOnly = true;
            this.txtTotalPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalPcR.Size = new System.Drawing.Size(73, 20);
            this.txtTotalPcR.TabIndex = 502;
            this.txtTotalPcR.Tag = "*";
            this.txtTotalPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTypeR
            // 
            this.cmbTypeR.DropDownHeight = 500;
            this.cmbTypeR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeR.DropDownWidth = 100;
            this.cmbTypeR.FormattingEnabled = true;
            this.cmbTypeR.IntegralHeight = false;
            this.cmbTypeR.Items.AddRange(new object[] {
            "Item(SF)",
            "Scrap",
            "Katodo",
            "Ex.Ret.",
            "Repair",
            "AD Scrap",
            "Item(F)"});
            this.cmbTypeR.Location = new System.Drawing.Point(108, 32);
            this.cmbTypeR.Name = "cmbTypeR";
            this.cmbTypeR.Size = new System.Drawing.Size(82, 21);
            this.cmbTypeR.TabIndex = 1;
            this.cmbTypeR.SelectedIndexChanged += new System.EventHandler(this.cmbTypeR_SelectedIndexChanged);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(313, 14);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(58, 13);
            this.lblItem.TabIndex = 500;
            this.lblItem.Text = "Item Name";
            this.lblItem.Click += new System.EventHandler(this.lblItem_Click);
            // 
            // cmbItemNameR
            // 
            this.cmbItemNameR.DropDownHeight = 300;
            this.cmbItemNameR.DropDownWidth = 500;
            this.cmbItemNameR.FormattingEnabled = true;
            this.cmbItemNameR.IntegralHeight = false;
            this.cmbItemNameR.Location = new System.Drawing.Point(192, 33);
            this.cmbItemNameR.Name = "cmbItemNameR";
            this.cmbItemNameR.Size = new System.Drawing.Size(303, 21);
            this.cmbItemNameR.TabIndex = 2;
            this.cmbItemNameR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameR_KeyUp);
            this.cmbItemNameR.Leave += new System.EventHandler(this.cmbItemNameR_Leave);
            // 
            // txtPcR
            // 
            this.txtPcR.Location = new System.Drawing.Point(756, 34);
            this.txtPcR.Name = "txtPcR";
            this.txtPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcR.Size = new System.Drawing.Size(73, 20);
            this.txtPcR.TabIndex = 4;
            this.txtPcR.Tag = "*";
            this.txtPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPcR.Leave += new System.EventHandler(this.txtPcR_Leave);
            // 
            // pnlExternal
            // 
            this.pnlExternal.Controls.Add(this.lblPerLabor);
            this.pnlExternal.Controls.Add(this.txtAmountR);
            this.pnlExternal.Controls.Add(this.lblReceiptAmount);
            this.pnlExternal.Controls.Add(this.cmbLaborPerR);
            this.pnlExternal.Controls.Add(this.txtLaborR);
            this.pnlExternal.Controls.Add(this.lblLabor);
            this.pnlExternal.Enabled = false;
            this.pnlExternal.Location = new System.Drawing.Point(1064, 8);
            this.pnlExternal.Name = "pnlExternal";
            this.pnlExternal.Size = new System.Drawing.Size(237, 48);
            this.pnlExternal.TabIndex = 8;
            // 
            // lblPerLabor
            // 
            this.lblPerLabor.AutoSize = true;
            this.lblPerLabor.Location = new System.Drawing.Point(90, 3);
            this.lblPerLabor.Name = "lblPerLabor";
            this.lblPerLabor.Size = new System.Drawing.Size(23, 13);
            this.lblPerLabor.TabIndex = 1;
            this.lblPerLabor.Text = "Per";
            // 
            // txtAmountR
            // 
            this.txtAmountR.Enabled = false;
            this.txtAmountR.Location = new System.Drawing.Point(163, 24);
            this.txtAmountR.Name = "txtAmountR";
            this.txtAmountR.ReadOnly = true;
            this.txtAmountR.Size = new System.Drawing.Size(70, 20);
            this.txtAmountR.TabIndex = 2;
            this.txtAmountR.Tag = "*";
            this.txtAmountR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.AutoSize = true;
            this.lblReceiptAmount.Location = new System.Drawing.Point(169, 3);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(43, 13);
            this.lblReceiptAmount.TabIndex = 2;
            this.lblReceiptAmount.Text = "Amount";
            // 
            // cmbLaborPerR
            // 
            this.cmbLaborPerR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLaborPerR.DropDownWidth = 120;
            this.cmbLaborPerR.FormattingEnabled = true;
            this.cmbLaborPerR.Items.AddRange(new object[] {
            "Labor / Issue Wt",
            "Labor / Ret. Wt",
            "Labor / Pc",
            "Fix"});
            this.cmbLaborPerR.Location = new System.Drawing.Point(71, 24);
            this.cmbLaborPerR.Name = "cmbLaborPerR";
            this.cmbLaborPerR.Size = new System.Drawing.Size(88, 21);
            this.cmbLaborPerR.TabIndex = 1;
            this.cmbLaborPerR.Tag = "1";
            this.cmbLaborPerR.Leave += new System.EventHandler(this.cmbLaborPerR_Leave);
            // 
            // txtLaborR
            // 
            this.txtLaborR.Location = new System.Drawing.Point(3, 24);
            this.txtLaborR.Name = "txtLaborR";
            this.txtLaborR.Size = new System.Drawing.Size(64, 20);
            this.txtLaborR.TabIndex = 0;
            this.txtLaborR.Tag = "*";
            this.txtLaborR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaborR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtLaborR.Leave += new System.EventHandler(this.txtLaborR_Leave);
            // 
            // lblLabor
            // 
            this.lblLabor.AutoSize = true;
            this.lblLabor.Location = new System.Drawing.Point(5, 2);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(40, 13);
            this.lblLabor.TabIndex = 0;
            this.lblLabor.Text = "Labour";
            // 
            // lblPc
            // 
            this.lblPc.AutoSize = true;
            this.lblPc.Location = new System.Drawing.Point(776, 13);
            this.lblPc.Name = "lblPc";
            this.lblPc.Size = new System.Drawing.Size(20, 13);
            this.lblPc.TabIndex = 498;
            this.lblPc.Text = "Pc";
            // 
            // btnAddReturn
            // 
            this.btnAddReturn.Location = new System.Drawing.Point(1305, 33);
            this.btnAddReturn.Name = "btnAddReturn";
            this.btnAddReturn.Size = new System.Drawing.Size(25, 22);
            this.btnAddReturn.TabIndex = 12;
            this.btnAddReturn.UseVisualStyleBackColor = true;
            this.btnAddReturn.Click += new System.EventHandler(this.btnAddReturn_Click);
            // 
            // lblGhat
            // 
            this.lblGhat.AutoSize = true;
            this.lblGhat.Location = new System.Drawing.Point(990, 13);
            this.lblGhat.Name = "lblGhat";
            this.lblGhat.Size = new System.Drawing.Size(57, 13);
            this.lblGhat.TabIndex = 104;
            this.lblGhat.Text = "Total Ghat";
            // 
            // txtGhatR
            // 
            this.txtGhatR.Enabled = false;
            this.txtGhatR.Location = new System.Drawing.Point(992, 33);
            this.txtGhatR.Name = "txtGhatR";
            this.txtGhatR.ReadOnly = true;
            this.txtGhatR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGhatR.Size = new System.Drawing.Size(68, 20);
            this.txtGhatR.TabIndex = 7;
            this.txtGhatR.Tag = "*";
            this.txtGhatR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGhatUnit
            // 
            this.lblGhatUnit.AutoSize = true;
            this.lblGhatUnit.Location = new System.Drawing.Point(924, 13);
            this.lblGhatUnit.Name = "lblGhatUnit";
            this.lblGhatUnit.Size = new System.Drawing.Size(26, 13);
            this.lblGhatUnit.TabIndex = 490;
            this.lblGhatUnit.Text = "Unit";
            // 
            // cmbGhatUnitR
            // 
            this.cmbGhatUnitR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGhatUnitR.DropDownWidth = 120;
            this.cmbGhatUnitR.FormattingEnabled = true;
            this.cmbGhatUnitR.Items.AddRange(new object[] {
            "Ghat / Issue Wt",
            "Ghat / Ret. Wt",
            "Ghat / Pc",
            "Fix"});
            this.cmbGhatUnitR.Location = new System.Drawing.Point(900, 33);
            this.cmbGhatUnitR.Margin = new System.Windows.Forms.Padding(2);
            this.cmbGhatUnitR.Name = "cmbGhatUnitR";
            this.cmbGhatUnitR.Size = new System.Drawing.Size(91, 21);
            this.cmbGhatUnitR.TabIndex = 6;
            this.cmbGhatUnitR.Tag = "1";
            this.cmbGhatUnitR.Leave += new System.EventHandler(this.cmbGhatUnitR_Leave);
            // 
            // lblGhatMg
            // 
            this.lblGhatMg.AutoSize = true;
            this.lblGhatMg.Location = new System.Drawing.Point(839, 13);
            this.lblGhatMg.Name = "lblGhatMg";
            this.lblGhatMg.Size = new System.Drawing.Size(30, 13);
            this.lblGhatMg.TabIndex = 1;
            this.lblGhatMg.Text = "Ghat";
            // 
            // txtGhatInMgR
            // 
            this.txtGhatInMgR.Location = new System.Drawing.Point(831, 34);
            this.txtGhatInMgR.Name = "txtGhatInMgR";
            this.txtGhatInMgR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGhatInMgR.Size = new System.Drawing.Size(68, 20);
            this.txtGhatInMgR.TabIndex = 5;
            this.txtGhatInMgR.Tag = "*";
            this.txtGhatInMgR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGhatInMgR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtGhatInMgR.Leave += new System.EventHandler(this.txtGhatInMgR_Leave);
            // 
            // txtTotalGrossR
            // 
            this.txtTotalGrossR.Enabled = false;
            this.txtTotalGrossR.Location = new System.Drawing.Point(377, 189);
            this.txtTotalGrossR.Name = "txtTotalGrossR";
            this.txtTotalGrossR.ReadOnly = true;
            this.txtTotalGrossR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalGrossR.Size = new System.Drawing.Size(92, 20);
            this.txtTotalGrossR.TabIndex = 5;
            this.txtTotalGrossR.Tag = "*";
            this.txtTotalGrossR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdReturn
            // 
            this.grdReturn.AllowUserToAddRows = false;
            this.grdReturn.AllowUserToDeleteRows = false;
            this.grdReturn.BackgroundColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.grdReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIRDateR,
            this.gcRetTypeIDR,
            this.gcISIDR,
            this.gcRetTypeNameR,
            this.gcItemIDR,
            this.gcItemNameR,
            this.gcGrossR,
            this.gcLessR,
            this.gcLessStringR,
            this.gcNetR,
            this.gcPcsR,
            this.gcCostUnitIDR,
            this.gcCostUnitR,
            this.gcGhatInMLR,
            this.gcUnitIDR,
            this.gcUnitR,
            this.gcGhatR,
            this.gcLabourR,
            this.gcLabourPerIDR,
            this.gcLabourPerR,
            this.gcAmountR,
            this.gcCPGR,
            this.gcCatIDR,
            this.gcMetalTypeIDR,
            this.gcUsedWtR,
            this.gcStockValueR,
            this.gcStockMUIDR,
            this.gcSrNoBarcodeR,
            this.gcDeleteR});
            this.grdReturn.Location = new System.Drawing.Point(4, 61);
            this.grdReturn.Name = "grdReturn";
            this.grdReturn.ReadOnly = true;
            this.grdReturn.RowHeadersVisible = false;
            this.grdReturn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReturn.Size = new System.Drawing.Size(1325, 121);
            this.grdReturn.TabIndex = 79;
            this.grdReturn.TabStop = false;
            this.grdReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturn_CellDoubleClick);
            // 
            // gcIRDateR
            // 
            this.gcIRDateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateR.DataPropertyName = "IRDate";
            dataGridViewCellStyle24.Format = "dd/MM/yyyy";
            this.gcIRDateR.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcIRDateR.HeaderText = "Date";
            this.gcIRDateR.MinimumWidth = 100;
            this.gcIRDateR.Name = "gcIRDateR";
            this.gcIRDateR.ReadOnly = true;
            // 
            // gcRetTypeIDR
            // 
            this.gcRetTypeIDR.DataPropertyName = "RetTypeID";
            this.gcRetTypeIDR.HeaderText = "RetTypeID";
            this.gcRetTypeIDR.Name = "gcRetTypeIDR";
            this.gcRetTypeIDR.ReadOnly = true;
            this.gcRetTypeIDR.Visible = false;
            // 
            // gcISIDR
            // 
            this.gcISIDR.DataPropertyName = "ISID";
            this.gcISIDR.HeaderText = "ISID";
            this.gcISIDR.Name = "gcISIDR";
            this.gcISIDR.ReadOnly = true;
            this.gcISIDR.Visible = false;
            // 
            // gcRetTypeNameR
            // 
            this.gcRetTypeNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRetTypeNameR.DataPropertyName = "RetTypeName";
            this.gcRetTypeNameR.HeaderText = "Type";
            this.gcRetTypeNameR.Name = "gcRetTypeNameR";
            this.gcRetTypeNameR.ReadOnly = true;
            this.gcRetTypeNameR.Width = 85;
            // 
            // gcItemIDR
            // 
            this.gcItemIDR.DataPropertyName = "ItemID";
            this.gcItemIDR.HeaderText = "ItemID";
            this.gcItemIDR.Name = "gcItemIDR";
            this.gcItemIDR.ReadOnly = true;
            this.gcItemIDR.Visible = false;
            // 
            // gcItemNameR
            // 
            this.gcItemNameR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameR.DataPropertyName = "ItemName";
            this.gcItemNameR.FillWeight = 80F;
            this.gcItemNameR.HeaderText = "Item Name";
            this.gcItemNameR.MinimumWidth = 120;
            this.gcItemNameR.Name = "gcItemNameR";
            this.gcItemNameR.ReadOnly = true;
            // 
            // gcGrossR
            // 
            this.gcGrossR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossR.DataPropertyName = "Gross";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossR.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcGrossR.HeaderText = "Gross";
            this.gcGrossR.MinimumWidth = 100;
            this.gcGrossR.Name = "gcGrossR";
            this.gcGrossR.ReadOnly = true;
            // 
            // gcLessR
            // 
            this.gcLessR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessR.DataPropertyName = "Less";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessR.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcLessR.HeaderText = "Less";
            this.gcLessR.Name = "gcLessR";
            this.gcLessR.ReadOnly = true;
            this.gcLessR.Width = 80;
            // 
            // gcLessStringR
            // 
            this.gcLessStringR.DataPropertyName = "LessString";
            this.gcLessStringR.HeaderText = "LessString";
            this.gcLessStringR.Name = "gcLessStringR";
            this.gcLessStringR.ReadOnly = true;
            this.gcLessStringR.Visible = false;
            // 
            // gcNetR
            // 
            this.gcNetR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetR.DataPropertyName = "Net";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetR.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.ReadOnly = true;
            this.gcNetR.Width = 80;
            // 
            // gcPcsR
            // 
            this.gcPcsR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsR.DataPropertyName = "Pcs";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPcsR.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcPcsR.HeaderText = "Pc";
            this.gcPcsR.MinimumWidth = 70;
            this.gcPcsR.Name = "gcPcsR";
            this.gcPcsR.ReadOnly = true;
            this.gcPcsR.Width = 70;
            // 
            // gcCostUnitIDR
            // 
            this.gcCostUnitIDR.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDR.HeaderText = "CostUnitID";
            this.gcCostUnitIDR.Name = "gcCostUnitIDR";
            this.gcCostUnitIDR.ReadOnly = true;
            this.gcCostUnitIDR.Visible = false;
            // 
            // gcCostUnitR
            // 
            this.gcCostUnitR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnitR.DataPropertyName = "CostUnit";
            this.gcCostUnitR.HeaderText = "Unit";
            this.gcCostUnitR.Name = "gcCostUnitR";
            this.gcCostUnitR.ReadOnly = true;
            this.gcCostUnitR.Visible = false;
            this.gcCostUnitR.Width = 57;
            // 
            // gcGhatInMLR
            // 
            this.gcGhatInMLR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatInMLR.DataPropertyName = "GhatInML";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatInMLR.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcGhatInMLR.HeaderText = "Ghat";
            this.gcGhatInMLR.MinimumWidth = 70;
            this.gcGhatInMLR.Name = "gcGhatInMLR";
            this.gcGhatInMLR.ReadOnly = true;
            this.gcGhatInMLR.Width = 70;
            // 
            // gcUnitIDR
            // 
            this.gcUnitIDR.DataPropertyName = "UnitID";
            this.gcUnitIDR.HeaderText = "UnitID";
            this.gcUnitIDR.Name = "gcUnitIDR";
            this.gcUnitIDR.ReadOnly = true;
            this.gcUnitIDR.Visible = false;
            // 
            // gcUnitR
            // 
            this.gcUnitR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnitR.DataPropertyName = "Unit";
            this.gcUnitR.HeaderText = "Unit";
            this.gcUnitR.MinimumWidth = 93;
            this.gcUnitR.Name = "gcUnitR";
            this.gcUnitR.ReadOnly = true;
            this.gcUnitR.Width = 93;
            // 
            // gcGhatR
            // 
            this.gcGhatR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatR.DataPropertyName = "Ghat";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatR.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcGhatR.HeaderText = "T. Gh";
            this.gcGhatR.MinimumWidth = 70;
            this.gcGhatR.Name = "gcGhatR";
            this.gcGhatR.ReadOnly = true;
            this.gcGhatR.Width = 70;
            // 
            // gcLabourR
            // 
            this.gcLabourR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourR.DataPropertyName = "Labour";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabourR.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcLabourR.HeaderText = "Labour";
            this.gcLabourR.Name = "gcLabourR";
            this.gcLabourR.ReadOnly = true;
            this.gcLabourR.Width = 70;
            // 
            // gcLabourPerIDR
            // 
            this.gcLabourPerIDR.DataPropertyName = "LabourPerID";
            this.gcLabourPerIDR.HeaderText = "LabourPerID";
            this.gcLabourPerIDR.Name = "gcLabourPerIDR";
            this.gcLabourPerIDR.ReadOnly = true;
            this.gcLabourPerIDR.Visible = false;
            // 
            // gcLabourPerR
            // 
            this.gcLabourPerR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourPerR.DataPropertyName = "LabourPer";
            this.gcLabourPerR.HeaderText = "Per";
            this.gcLabourPerR.Name = "gcLabourPerR";
            this.gcLabourPerR.ReadOnly = true;
            this.gcLabourPerR.Width = 90;
            // 
            // gcAmountR
            // 
            this.gcAmountR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountR.DataPropertyName = "Amount";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmountR.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcAmountR.HeaderText = "Amount";
            this.gcAmountR.Name = "gcAmountR";
            this.gcAmountR.ReadOnly = true;
            this.gcAmountR.Width = 80;
            // 
            // gcCPGR
            // 
            this.gcCPGR.DataPropertyName = "CPG";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCPGR.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcCPGR.HeaderText = "CPG";
            this.gcCPGR.Name = "gcCPGR";
            this.gcCPGR.ReadOnly = true;
            this.gcCPGR.Visible = false;
            // 
            // gcCatIDR
            // 
            this.gcCatIDR.DataPropertyName = "CatID";
            this.gcCatIDR.HeaderText = "CatID";
            this.gcCatIDR.Name = "gcCatIDR";
            this.gcCatIDR.ReadOnly = true;
            this.gcCatIDR.Visible = false;
            // 
            // gcMetalTypeIDR
            // 
            this.gcMetalTypeIDR.DataPropertyName = "MetalTypeID";
            this.gcMetalTypeIDR.HeaderText = "MetalTypeID";
            this.gcMetalTypeIDR.Name = "gcMetalTypeIDR";
            this.gcMetalTypeIDR.ReadOnly = true;
            this.gcMetalTypeIDR.Visible = false;
            // 
            // gcUsedWtR
            // 
            this.gcUsedWtR.DataPropertyName = "UsedWt";
            this.gcUsedWtR.HeaderText = "UsedWt";
            this.gcUsedWtR.Name = "gcUsedWtR";
            this.gcUsedWtR.ReadOnly = true;
            this.gcUsedWtR.Visible = false;
            // 
            // gcStockValueR
            // 
            this.gcStockValueR.DataPropertyName = "StockValue";
            this.gcStockValueR.HeaderText = "StockValue";
            this.gcStockValueR.Name = "gcStockValueR";
            this.gcStockValueR.ReadOnly = true;
            this.gcStockValueR.Visible = false;
            // 
            // gcStockMUIDR
            // 
            this.gcStockMUIDR.DataPropertyName = "StockMUID";
            this.gcStockMUIDR.HeaderText = "StockMUID";
            this.gcStockMUIDR.Name = "gcStockMUIDR";
            this.gcStockMUIDR.ReadOnly = true;
            this.gcStockMUIDR.Visible = false;
            // 
            // gcSrNoBarcodeR
            // 
            this.gcSrNoBarcodeR.DataPropertyName = "SrNoBarcode";
            this.gcSrNoBarcodeR.HeaderText = "SrNoBarcode";
            this.gcSrNoBarcodeR.Name = "gcSrNoBarcodeR";
            this.gcSrNoBarcodeR.ReadOnly = true;
            this.gcSrNoBarcodeR.Visible = false;
            // 
            // gcDeleteR
            // 
            this.gcDeleteR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteR.HeaderText = "";
            this.gcDeleteR.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteR.MinimumWidth = 25;
            this.gcDeleteR.Name = "gcDeleteR";
            this.gcDeleteR.ReadOnly = true;
            this.gcDeleteR.Width = 25;
            // 
            // lblRecDate
            // 
            this.lblRecDate.AutoSize = true;
            this.lblRecDate.Location = new System.Drawing.Point(28, 13);
            this.lblRecDate.Name = "lblRecDate";
            this.lblRecDate.Size = new System.Drawing.Size(30, 13);
            this.lblRecDate.TabIndex = 59;
            this.lblRecDate.Text = "Date";
            // 
            // txtGrossR
            // 
            this.txtGrossR.Location = new System.Drawing.Point(500, 33);
            this.txtGrossR.Name = "txtGrossR";
            this.txtGrossR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrossR.Size = new System.Drawing.Size(66, 20);
            this.txtGrossR.TabIndex = 3;
            this.txtGrossR.Tag = "*";
            this.txtGrossR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossR.Leave += new System.EventHandler(this.txtGrossR_Leave);
            // 
            // lblRetWeight
            // 
            this.lblRetWeight.AutoSize = true;
            this.lblRetWeight.Location = new System.Drawing.Point(517, 11);
            this.lblRetWeight.Name = "lblRetWeight";
            this.lblRetWeight.Size = new System.Drawing.Size(34, 13);
            this.lblRetWeight.TabIndex = 28;
            this.lblRetWeight.Text = "Gross";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(1014, 534);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 235;
            this.lblStatus.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(1093, 530);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(245, 21);
            this.cmbStatus.TabIndex = 10;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(1093, 561);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(246, 39);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.Tag = "*";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(1014, 564);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 234;
            this.lblRemarks.Text = "Remarks";
            // 
            // grbTotalSummary
            // 
            this.grbTotalSummary.Controls.Add(this.txtKasarWt);
            this.grbTotalSummary.Controls.Add(this.label17);
            this.grbTotalSummary.Controls.Add(this.cmbAmountPer);
            this.grbTotalSummary.Controls.Add(this.label7);
            this.grbTotalSummary.Controls.Add(this.label13);
            this.grbTotalSummary.Controls.Add(this.txtTotalAmount);
            this.grbTotalSummary.Controls.Add(this.txtTotalReturnWeight);
            this.grbTotalSummary.Controls.Add(this.label14);
            this.grbTotalSummary.Controls.Add(this.txtTotalIssueWeight);
            this.grbTotalSummary.Controls.Add(this.label6);
            this.grbTotalSummary.Controls.Add(this.txtWeightDiff);
            this.grbTotalSummary.Controls.Add(this.label3);
            this.grbTotalSummary.Controls.Add(this.txtTotalADScrap);
            this.grbTotalSummary.Controls.Add(this.label4);
            this.grbTotalSummary.Controls.Add(this.txtTotalScrap);
            this.grbTotalSummary.Controls.Add(this.label2);
            this.grbTotalSummary.Controls.Add(this.txtTotalRepairWeight);
            this.grbTotalSummary.Controls.Add(this.lblTotalIssueTouch);
            this.grbTotalSummary.Controls.Add(this.txtTotalExReturnWeight);
            this.grbTotalSummary.Controls.Add(this.lblTotalReturnWeight);
            this.grbTotalSummary.Controls.Add(this.txtTotalLoss);
            this.grbTotalSummary.Controls.Add(this.lblTotalIssueWeight);
            this.grbTotalSummary.Controls.Add(this.txtTotalItemWeight);
            this.grbTotalSummary.Location = new System.Drawing.Point(310, 524);
            this.grbTotalSummary.Name = "grbTotalSummary";
            this.grbTotalSummary.Size = new System.Drawing.Size(693, 122);
            this.grbTotalSummary.TabIndex = 9;
            this.grbTotalSummary.TabStop = false;
            this.grbTotalSummary.Text = "Total Summary";
            // 
            // txtKasarWt
            // 
            this.txtKasarWt.Location = new System.Drawing.Point(529, 68);
            this.txtKasarWt.Name = "txtKasarWt";
            this.txtKasarWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKasarWt.Size = new System.Drawing.Size(84, 20);
            this.txtKasarWt.TabIndex = 10;
            this.txtKasarWt.Tag = "*";
            this.txtKasarWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtKasarWt.Leave += new System.EventHandler(this.txtKasarWt_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(416, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 279;
            this.label17.Text = "Kasar Wt";
            // 
            // cmbAmountPer
            // 
            this.cmbAmountPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountPer.FormattingEnabled = true;
            this.cmbAmountPer.Items.AddRange(new object[] {
            "Credit",
            "Paid"});
            this.cmbAmountPer.Location = new System.Drawing.Point(621, 94);
            this.cmbAmountPer.Name = "cmbAmountPer";
            this.cmbAmountPer.Size = new System.Drawing.Size(68, 21);
            this.cmbAmountPer.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(417, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 271;
            this.label7.Text = "Total Amount";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(209, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 277;
            this.label13.Text = "Total Ret. Wt.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(529, 94);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(84, 20);
            this.txtTotalAmount.TabIndex = 11;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Tag = "*";
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalReturnWeight
            // 
            this.txtTotalReturnWeight.Enabled = false;
            this.txtTotalReturnWeight.Location = new System.Drawing.Point(328, 68);
            this.txtTotalReturnWeight.Name = "txtTotalReturnWeight";
            this.txtTotalReturnWeight.ReadOnly = true;
            this.txtTotalReturnWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalReturnWeight.TabIndex = 6;
            this.txtTotalReturnWeight.TabStop = false;
            this.txtTotalReturnWeight.Tag = "*";
            this.txtTotalReturnWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 274;
            this.label14.Text = "Total Issue Wt.";
            // 
            // txtTotalIssueWeight
            // 
            this.txtTotalIssueWeight.Enabled = false;
            this.txtTotalIssueWeight.Location = new System.Drawing.Point(121, 68);
            this.txtTotalIssueWeight.Name = "txtTotalIssueWeight";
            this.txtTotalIssueWeight.ReadOnly = true;
            this.txtTotalIssueWeight.Size = new System.Drawing.Size(86, 20);
            this.txtTotalIssueWeight.TabIndex = 2;
            this.txtTotalIssueWeight.TabStop = false;
            this.txtTotalIssueWeight.Tag = "*";
            this.txtTotalIssueWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 267;
            this.label6.Text = "Wt. Diff.";
            // 
            // txtWeightDiff
            // 
            this.txtWeightDiff.Enabled = false;
            this.txtWeightDiff.Location = new System.Drawing.Point(121, 94);
            this.txtWeightDiff.Name = "txtWeightDiff";
            this.txtWeightDiff.ReadOnly = true;
            this.txtWeightDiff.Size = new System.Drawing.Size(86, 20);
            this.txtWeightDiff.TabIndex = 3;
            this.txtWeightDiff.TabStop = false;
            this.txtWeightDiff.Tag = "*";
            this.txtWeightDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(416, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 266;
            this.label3.Text = "AD Scrap";
            // 
            // txtTotalADScrap
            // 
            this.txtTotalADScrap.Enabled = false;
            this.txtTotalADScrap.Location = new System.Drawing.Point(529, 41);
            this.txtTotalADScrap.Name = "txtTotalADScrap";
            this.txtTotalADScrap.ReadOnly = true;
            this.txtTotalADScrap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalADScrap.Size = new System.Drawing.Size(84, 20);
            this.txtTotalADScrap.TabIndex = 9;
            this.txtTotalADScrap.Tag = "*";
            this.txtTotalADScrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(417, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 263;
            this.label4.Text = "Scrap";
            // 
            // txtTotalScrap
            // 
            this.txtTotalScrap.Enabled = false;
            this.txtTotalScrap.Location = new System.Drawing.Point(529, 14);
            this.txtTotalScrap.Name = "txtTotalScrap";
            this.txtTotalScrap.ReadOnly = true;
            this.txtTotalScrap.Size = new System.Drawing.Size(84, 20);
            this.txtTotalScrap.TabIndex = 8;
            this.txtTotalScrap.TabStop = false;
            this.txtTotalScrap.Tag = "*";
            this.txtTotalScrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 262;
            this.label2.Text = "Repair Weight";
            // 
            // txtTotalRepairWeight
            // 
            this.txtTotalRepairWeight.Enabled = false;
            this.txtTotalRepairWeight.Location = new System.Drawing.Point(328, 41);
            this.txtTotalRepairWeight.Name = "txtTotalRepairWeight";
            this.txtTotalRepairWeight.ReadOnly = true;
            this.txtTotalRepairWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalRepairWeight.TabIndex = 5;
            this.txtTotalRepairWeight.TabStop = false;
            this.txtTotalRepairWeight.Tag = "*";
            this.txtTotalRepairWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalIssueTouch
            // 
            this.lblTotalIssueTouch.AutoSize = true;
            this.lblTotalIssueTouch.Location = new System.Drawing.Point(209, 18);
            this.lblTotalIssueTouch.Name = "lblTotalIssueTouch";
            this.lblTotalIssueTouch.Size = new System.Drawing.Size(79, 13);
            this.lblTotalIssueTouch.TabIndex = 260;
            this.lblTotalIssueTouch.Text = "Ex.Ret. Weight";
            this.lblTotalIssueTouch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalExReturnWeight
            // 
            this.txtTotalExReturnWeight.Enabled = false;
            this.txtTotalExReturnWeight.Location = new System.Drawing.Point(328, 14);
            this.txtTotalExReturnWeight.Name = "txtTotalExReturnWeight";
            this.txtTotalExReturnWeight.ReadOnly = true;
            this.txtTotalExReturnWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalExReturnWeight.TabIndex = 4;
            this.txtTotalExReturnWeight.TabStop = false;
            this.txtTotalExReturnWeight.Tag = "*";
            this.txtTotalExReturnWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalReturnWeight
            // 
            this.lblTotalReturnWeight.AutoSize = true;
            this.lblTotalReturnWeight.Location = new System.Drawing.Point(12, 45);
            this.lblTotalReturnWeight.Name = "lblTotalReturnWeight";
            this.lblTotalReturnWeight.Size = new System.Drawing.Size(56, 13);
            this.lblTotalReturnWeight.TabIndex = 258;
            this.lblTotalReturnWeight.Text = "Total Loss";
            // 
            // txtTotalLoss
            // 
            this.txtTotalLoss.Enabled = false;
            this.txtTotalLoss.Location = new System.Drawing.Point(121, 41);
            this.txtTotalLoss.Name = "txtTotalLoss";
            this.txtTotalLoss.ReadOnly = true;
            this.txtTotalLoss.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalLoss.Size = new System.Drawing.Size(86, 20);
            this.txtTotalLoss.TabIndex = 1;
            this.txtTotalLoss.Tag = "*";
            this.txtTotalLoss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalIssueWeight
            // 
            this.lblTotalIssueWeight.AutoSize = true;
            this.lblTotalIssueWeight.Location = new System.Drawing.Point(12, 18);
            this.lblTotalIssueWeight.Name = "lblTotalIssueWeight";
            this.lblTotalIssueWeight.Size = new System.Drawing.Size(64, 13);
            this.lblTotalIssueWeight.TabIndex = 254;
            this.lblTotalIssueWeight.Text = "Item Weight";
            // 
            // txtTotalItemWeight
            // 
            this.txtTotalItemWeight.Enabled = false;
            this.txtTotalItemWeight.Location = new System.Drawing.Point(121, 14);
            this.txtTotalItemWeight.Name = "txtTotalItemWeight";
            this.txtTotalItemWeight.ReadOnly = true;
            this.txtTotalItemWeight.Size = new System.Drawing.Size(86, 20);
            this.txtTotalItemWeight.TabIndex = 0;
            this.txtTotalItemWeight.TabStop = false;
            this.txtTotalItemWeight.Tag = "*";
            this.txtTotalItemWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLotCmb
            // 
            this.lblLotCmb.AutoSize = true;
            this.lblLotCmb.Location = new System.Drawing.Point(790, 7);
            this.lblLotCmb.Name = "lblLotCmb";
            this.lblLotCmb.Size = new System.Drawing.Size(42, 13);
            this.lblLotCmb.TabIndex = 230;
            this.lblLotCmb.Text = "Lot No.";
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.DropDownHeight = 500;
            this.cmbLotNo.DropDownWidth = 100;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.IntegralHeight = false;
            this.cmbLotNo.Location = new System.Drawing.Point(869, 4);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(90, 21);
            this.cmbLotNo.TabIndex = 2;
            // 
            // btnAddKarigar
            // 
            this.btnAddKarigar.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddKarigar.Location = new System.Drawing.Point(758, 4);
            this.btnAddKarigar.Name = "btnAddKarigar";
            this.btnAddKarigar.Size = new System.Drawing.Size(24, 21);
            this.btnAddKarigar.TabIndex = 226;
            this.btnAddKarigar.TabStop = false;
            this.btnAddKarigar.UseVisualStyleBackColor = true;
            this.btnAddKarigar.Click += new System.EventHandler(this.btnAddKarigar_Click);
            // 
            // gbIssue
            // 
            this.gbIssue.Controls.Add(this.lblStockValueI);
            this.gbIssue.Controls.Add(this.txtStockValueI);
            this.gbIssue.Controls.Add(this.pnlIssueAD);
            this.gbIssue.Controls.Add(this.txtTotalPcI);
            this.gbIssue.Controls.Add(this.btnAddIssueWt);
            this.gbIssue.Controls.Add(this.txtPcI);
            this.gbIssue.Controls.Add(this.label18);
            this.gbIssue.Controls.Add(this.txtBagWtI);
            this.gbIssue.Controls.Add(this.pnlOrder);
            this.gbIssue.Controls.Add(this.pnlIssueBagWt);
            this.gbIssue.Controls.Add(this.label11);
            this.gbIssue.Controls.Add(this.txtNetI);
            this.gbIssue.Controls.Add(this.btnpopupLesswt);
            this.gbIssue.Controls.Add(this.label1);
            this.gbIssue.Controls.Add(this.txtRemarkI);
            this.gbIssue.Controls.Add(this.lblWeight);
            this.gbIssue.Controls.Add(this.label12);
            this.gbIssue.Controls.Add(this.dtpDateI);
            this.gbIssue.Controls.Add(this.btnAddDetails);
            this.gbIssue.Controls.Add(this.txtGrossI);
            this.gbIssue.Controls.Add(this.cmbItemNameI);
            this.gbIssue.Controls.Add(this.lblMeltingMetal);
            this.gbIssue.Controls.Add(this.txtCatIDI);
            this.gbIssue.Controls.Add(this.txtItemIDI);
            this.gbIssue.Controls.Add(this.txtIssueNet);
            this.gbIssue.Controls.Add(this.txtCpgI);
            this.gbIssue.Controls.Add(this.grdIssue);
            this.gbIssue.Controls.Add(this.txtTotalGrossI);
            this.gbIssue.Controls.Add(this.lblType);
            this.gbIssue.Controls.Add(this.cmbTypeI);
            this.gbIssue.Location = new System.Drawing.Point(7, 58);
            this.gbIssue.Name = "gbIssue";
            this.gbIssue.Size = new System.Drawing.Size(1335, 230);
            this.gbIssue.TabIndex = 6;
            this.gbIssue.TabStop = false;
            this.gbIssue.Text = "Issue";
            // 
            // lblStockValueI
            // 
            this.lblStockValueI.AutoSize = true;
            this.lblStockValueI.Location = new System.Drawing.Point(336, 13);
            this.lblStockValueI.Name = "lblStockValueI";
            this.lblStockValueI.Size = new System.Drawing.Size(44, 13);
            this.lblStockValueI.TabIndex = 305;
            this.lblStockValueI.Text = "S.Value";
            this.lblStockValueI.Visible = false;
            // 
            // txtStockValueI
            // 
            this.txtStockValueI.Location = new System.Drawing.Point(396, 9);
            this.txtStockValueI.Name = "txtStockValueI";
            this.txtStockValueI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStockValueI.Size = new System.Drawing.Size(70, 20);
            this.txtStockValueI.TabIndex = 304;
            this.txtStockValueI.Tag = "*";
            this.txtStockValueI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockValueI.Visible = false;
            this.txtStockValueI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockValueI_KeyPress);
            this.txtStockValueI.Leave += new System.EventHandler(this.txtStockValueI_Leave);
            // 
            // pnlIssueAD
            // 
            this.pnlIssueAD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtSave);
            this.pnlIssueAD.Controls.Add(this.panelIssueADItem);
            this.pnlIssueAD.Controls.Add(this.grdIssueAD);
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtClose);
            this.pnlIssueAD.Location = new System.Drawing.Point(609, 56);
            this.pnlIssueAD.Name = "pnlIssueAD";
            this.pnlIssueAD.Size = new System.Drawing.Size(296, 147);
            this.pnlIssueAD.TabIndex = 264;
            this.pnlIssueAD.Visible = false;
            // 
            // btnIssueADWtSave
            // 
            this.btnIssueADWtSave.Location = new System.Drawing.Point(40, 121);
            this.btnIssueADWtSave.Name = "btnIssueADWtSave";
            this.btnIssueADWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnIssueADWtSave.TabIndex = 5;
            this.btnIssueADWtSave.Tag = "*";
            this.btnIssueADWtSave.Text = "Save";
            this.btnIssueADWtSave.UseVisualStyleBackColor = true;
            // 
            // panelIssueADItem
            // 
            this.panelIssueADItem.Controls.Add(this.cmbIssueADItem);
            this.panelIssueADItem.Controls.Add(this.btnAddADIssue);
            this.panelIssueADItem.Controls.Add(this.txtIssueADWeight);
            this.panelIssueADItem.Controls.Add(this.txtIssueADPc);
            this.panelIssueADItem.Location = new System.Drawing.Point(6, 4);
            this.panelIssueADItem.Name = "panelIssueADItem";
            this.panelIssueADItem.Size = new System.Drawing.Size(281, 35);
            this.panelIssueADItem.TabIndex = 0;
            // 
            // cmbIssueADItem
            // 
            this.cmbIssueADItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIssueADItem.FormattingEnabled = true;
            this.cmbIssueADItem.Location = new System.Drawing.Point(10, 6);
            this.cmbIssueADItem.Name = "cmbIssueADItem";
            this.cmbIssueADItem.Size = new System.Drawing.Size(101, 21);
            this.cmbIssueADItem.TabIndex = 0;
            this.cmbIssueADItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbIssueADItem_KeyUp);
            // 
            // btnAddADIssue
            // 
            this.btnAddADIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddADIssue.Location = new System.Drawing.Point(254, 6);
            this.btnAddADIssue.Name = "btnAddADIssue";
            this.btnAddADIssue.Size = new System.Drawing.Size(25, 21);
            this.btnAddADIssue.TabIndex = 3;
            this.btnAddADIssue.UseVisualStyleBackColor = true;
            // 
            // txtIssueADWeight
            // 
            this.txtIssueADWeight.Location = new System.Drawing.Point(115, 6);
            this.txtIssueADWeight.Name = "txtIssueADWeight";
            this.txtIssueADWeight.Size = new System.Drawing.Size(78, 20);
            this.txtIssueADWeight.TabIndex = 1;
            this.txtIssueADWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIssueADPc
            // 
            this.txtIssueADPc.Location = new System.Drawing.Point(195, 6);
            this.txtIssueADPc.Name = "txtIssueADPc";
            this.txtIssueADPc.Size = new System.Drawing.Size(57, 20);
            this.txtIssueADPc.TabIndex = 2;
            this.txtIssueADPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdIssueAD
            // 
            this.grdIssueAD.AllowUserToAddRows = false;
            this.grdIssueAD.AllowUserToDeleteRows = false;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueAD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.grdIssueAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessIssue,
            this.gcItemNameLessIssue,
            this.gcWeightLessIssue,
            this.gcPcLessIssue,
            this.gcDeleteIssueAD});
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueAD.DefaultCellStyle = dataGridViewCellStyle35;
            this.grdIssueAD.Location = new System.Drawing.Point(12, 42);
            this.grdIssueAD.Name = "grdIssueAD";
            this.grdIssueAD.ReadOnly = true;
            this.grdIssueAD.RowHeadersVisible = false;
            this.grdIssueAD.Size = new System.Drawing.Size(276, 77);
            this.grdIssueAD.TabIndex = 4;
            this.grdIssueAD.TabStop = false;
            // 
            // gcItemIDLessIssue
            // 
            this.gcItemIDLessIssue.DataPropertyName = "ItemID";
            this.gcItemIDLessIssue.HeaderText = "ItemID";
            this.gcItemIDLessIssue.Name = "gcItemIDLessIssue";
            this.gcItemIDLessIssue.ReadOnly = true;
            this.gcItemIDLessIssue.Visible = false;
            // 
            // gcItemNameLessIssue
            // 
            this.gcItemNameLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameLessIssue.DataPropertyName = "ItemName";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle36.Format = "N0";
            dataGridViewCellStyle36.NullValue = null;
            this.gcItemNameLessIssue.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcItemNameLessIssue.HeaderText = "Item";
            this.gcItemNameLessIssue.Name = "gcItemNameLessIssue";
            this.gcItemNameLessIssue.ReadOnly = true;
            // 
            // gcWeightLessIssue
            // 
            this.gcWeightLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessIssue.DataPropertyName = "Weight";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle37.Format = "N3";
            dataGridViewCellStyle37.NullValue = null;
            this.gcWeightLessIssue.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcWeightLessIssue.HeaderText = "Weight";
            this.gcWeightLessIssue.MinimumWidth = 80;
            this.gcWeightLessIssue.Name = "gcWeightLessIssue";
            this.gcWeightLessIssue.ReadOnly = true;
            this.gcWeightLessIssue.Width = 80;
            // 
            // gcPcLessIssue
            // 
            this.gcPcLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcLessIssue.DataPropertyName = "Pc";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle38.Format = "N3";
            dataGridViewCellStyle38.NullValue = null;
            this.gcPcLessIssue.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcPcLessIssue.HeaderText = "Pc";
            this.gcPcLessIssue.MinimumWidth = 60;
            this.gcPcLessIssue.Name = "gcPcLessIssue";
            this.gcPcLessIssue.ReadOnly = true;
            this.gcPcLessIssue.Width = 60;
            // 
            // gcDeleteIssueAD
            // 
            this.gcDeleteIssueAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteIssueAD.HeaderText = "";
            this.gcDeleteIssueAD.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteIssueAD.Name = "gcDeleteIssueAD";
            this.gcDeleteIssueAD.ReadOnly = true;
            this.gcDeleteIssueAD.Width = 25;
            // 
            // btnIssueADWtClose
            // 
            this.btnIssueADWtClose.Location = new System.Drawing.Point(163, 121);
            this.btnIssueADWtClose.Name = "btnIssueADWtClose";
            this.btnIssueADWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnIssueADWtClose.TabIndex = 6;
            this.btnIssueADWtClose.Tag = "*";
            this.btnIssueADWtClose.Text = "Close";
            this.btnIssueADWtClose.UseVisualStyleBackColor = true;
            // 
            // txtTotalPcI
            // 
            this.txtTotalPcI.Enabled = false;
            this.txtTotalPcI.Location = new System.Drawing.Point(758, 191);
            this.txtTotalPcI.Name = "txtTotalPcI";
            this.txtTotalPcI.ReadOnly = true;
            this.txtTotalPcI.Size = new System.Drawing.Size(79, 20);
            this.txtTotalPcI.TabIndex = 303;
            this.txtTotalPcI.TabStop = false;
            this.txtTotalPcI.Tag = "*";
            this.txtTotalPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddIssueWt
            // 
            this.btnAddIssueWt.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddIssueWt.Location = new System.Drawing.Point(565, 32);
            this.btnAddIssueWt.Name = "btnAddIssueWt";
            this.btnAddIssueWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddIssueWt.TabIndex = 3;
            this.btnAddIssueWt.UseVisualStyleBackColor = true;
            this.btnAddIssueWt.Click += new System.EventHandler(this.btnAddIssueWt_Click);
            // 
            // txtPcI
            // 
            this.txtPcI.Location = new System.Drawing.Point(754, 33);
            this.txtPcI.Name = "txtPcI";
            this.txtPcI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcI.Size = new System.Drawing.Size(79, 20);
            this.txtPcI.TabIndex = 302;
            this.txtPcI.Tag = "*";
            this.txtPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(598, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 301;
            this.label18.Text = "Bag Wt";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtI
            // 
            this.txtBagWtI.Enabled = false;
            this.txtBagWtI.Location = new System.Drawing.Point(591, 33);
            this.txtBagWtI.MaxLength = 20;
            this.txtBagWtI.Name = "txtBagWtI";
            this.txtBagWtI.ReadOnly = true;
            this.txtBagWtI.Size = new System.Drawing.Size(78, 20);
            this.txtBagWtI.TabIndex = 4;
            this.txtBagWtI.Tag = "*";
            this.txtBagWtI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlOrder
            // 
            this.pnlOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOrder.Controls.Add(this.btnOrderSave);
            this.pnlOrder.Controls.Add(this.btnCloseOrder);
            this.pnlOrder.Controls.Add(this.btnLessItemSave);
            this.pnlOrder.Controls.Add(this.panelOrderItem);
            this.pnlOrder.Controls.Add(this.grdOrder);
            this.pnlOrder.Controls.Add(this.btnLessItemClose);
            this.pnlOrder.Location = new System.Drawing.Point(910, 56);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(397, 151);
            this.pnlOrder.TabIndex = 263;
            this.pnlOrder.Visible = false;
            // 
            // btnOrderSave
            // 
            this.btnOrderSave.Location = new System.Drawing.Point(78, 123);
            this.btnOrderSave.Name = "btnOrderSave";
            this.btnOrderSave.Size = new System.Drawing.Size(95, 23);
            this.btnOrderSave.TabIndex = 6;
            this.btnOrderSave.Tag = "*";
            this.btnOrderSave.Text = "Save";
            this.btnOrderSave.UseVisualStyleBackColor = true;
            this.btnOrderSave.Click += new System.EventHandler(this.btnOrderSave_Click);
            // 
            // btnCloseOrder
            // 
            this.btnCloseOrder.Location = new System.Drawing.Point(201, 123);
            this.btnCloseOrder.Name = "btnCloseOrder";
            this.btnCloseOrder.Size = new System.Drawing.Size(95, 23);
            this.btnCloseOrder.TabIndex = 7;
            this.btnCloseOrder.Tag = "*";
            this.btnCloseOrder.Text = "Close";
            this.btnCloseOrder.UseVisualStyleBackColor = true;
            this.btnCloseOrder.Click += new System.EventHandler(this.btnCloseOrder_Click);
            // 
            // btnLessItemSave
            // 
            this.btnLessItemSave.Location = new System.Drawing.Point(40, 163);
            this.btnLessItemSave.Name = "btnLessItemSave";
            this.btnLessItemSave.Size = new System.Drawing.Size(95, 23);
            this.btnLessItemSave.TabIndex = 0;
            this.btnLessItemSave.Tag = "*";
            this.btnLessItemSave.Text = "Save";
            this.btnLessItemSave.UseVisualStyleBackColor = true;
            // 
            // panelOrderItem
            // 
            this.panelOrderItem.Controls.Add(this.txtDetailO);
            this.panelOrderItem.Controls.Add(this.cmbItemNameO);
            this.panelOrderItem.Controls.Add(this.btnAddDetail);
            this.panelOrderItem.Controls.Add(this.txtWeightO);
            this.panelOrderItem.Controls.Add(this.txtPcO);
            this.panelOrderItem.Location = new System.Drawing.Point(2, 4);
            this.panelOrderItem.Name = "panelOrderItem";
            this.panelOrderItem.Size = new System.Drawing.Size(391, 35);
            this.panelOrderItem.TabIndex = 0;
            // 
            // txtDetailO
            // 
            this.txtDetailO.Location = new System.Drawing.Point(266, 6);
            this.txtDetailO.Name = "txtDetailO";
            this.txtDetailO.Size = new System.Drawing.Size(96, 20);
            this.txtDetailO.TabIndex = 3;
            // 
            // cmbItemNameO
            // 
            this.cmbItemNameO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemNameO.FormattingEnabled = true;
            this.cmbItemNameO.Location = new System.Drawing.Point(3, 6);
            this.cmbItemNameO.Name = "cmbItemNameO";
            this.cmbItemNameO.Size = new System.Drawing.Size(119, 21);
            this.cmbItemNameO.TabIndex = 0;
            this.cmbItemNameO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameO_KeyUp);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetail.Location = new System.Drawing.Point(364, 6);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(25, 21);
            this.btnAddDetail.TabIndex = 4;
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // txtWeightO
            // 
            this.txtWeightO.Location = new System.Drawing.Point(125, 6);
            this.txtWeightO.Name = "txtWeightO";
            this.txtWeightO.Size = new System.Drawing.Size(69, 20);
            this.txtWeightO.TabIndex = 1;
            this.txtWeightO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeightO.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // txtPcO
            // 
            this.txtPcO.Location = new System.Drawing.Point(196, 6);
            this.txtPcO.Name = "txtPcO";
            this.txtPcO.Size = new System.Drawing.Size(69, 20);
            this.txtPcO.TabIndex = 2;
            this.txtPcO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // grdOrder
            // 
            this.grdOrder.AllowUserToAddRows = false;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.grdOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDO,
            this.gcItemNameO,
            this.gcWeightO,
            this.gcPcO,
            this.gcDetailO,
            this.gcDeleteO});
            this.grdOrder.Location = new System.Drawing.Point(6, 42);
            this.grdOrder.Name = "grdOrder";
            this.grdOrder.ReadOnly = true;
            this.grdOrder.RowHeadersVisible = false;
            this.grdOrder.Size = new System.Drawing.Size(386, 76);
            this.grdOrder.TabIndex = 5;
            this.grdOrder.TabStop = false;
            this.grdOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrder_CellDoubleClick);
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
            // gcItemNameO
            // 
            this.gcItemNameO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameO.DataPropertyName = "ItemName";
            this.gcItemNameO.HeaderText = "Item";
            this.gcItemNameO.Name = "gcItemNameO";
            this.gcItemNameO.ReadOnly = true;
            // 
            // gcWeightO
            // 
            this.gcWeightO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightO.DataPropertyName = "Weight";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle40.NullValue = null;
            this.gcWeightO.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcWeightO.HeaderText = "Weight";
            this.gcWeightO.Name = "gcWeightO";
            this.gcWeightO.ReadOnly = true;
            this.gcWeightO.Width = 70;
            // 
            // gcPcO
            // 
            this.gcPcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcO.DataPropertyName = "Pc";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle41.NullValue = null;
            this.gcPcO.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcPcO.HeaderText = "Pc";
            this.gcPcO.Name = "gcPcO";
            this.gcPcO.ReadOnly = true;
            this.gcPcO.Width = 70;
            // 
            // gcDetailO
            // 
            this.gcDetailO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDetailO.DataPropertyName = "Detail";
            this.gcDetailO.HeaderText = "Detail";
            this.gcDetailO.Name = "gcDetailO";
            this.gcDetailO.ReadOnly = true;
            // 
            // gcDeleteO
            // 
            this.gcDeleteO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteO.HeaderText = "";
            this.gcDeleteO.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteO.Name = "gcDeleteO";
            this.gcDeleteO.ReadOnly = true;
            this.gcDeleteO.Width = 25;
            // 
            // btnLessItemClose
            // 
            this.btnLessItemClose.Location = new System.Drawing.Point(163, 163);
            this.btnLessItemClose.Name = "btnLessItemClose";
            this.btnLessItemClose.Size = new System.Drawing.Size(95, 23);
            this.btnLessItemClose.TabIndex = 1;
            this.btnLessItemClose.Tag = "*";
            this.btnLessItemClose.Text = "Close";
            this.btnLessItemClose.UseVisualStyleBackColor = true;
            // 
            // pnlIssueBagWt
            // 
            this.pnlIssueBagWt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueBagWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtSave);
            this.pnlIssueBagWt.Controls.Add(this.panelIssueLessItem);
            this.pnlIssueBagWt.Controls.Add(this.grdIssueLess);
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtClose);
            this.pnlIssueBagWt.Location = new System.Drawing.Point(307, 56);
            this.pnlIssueBagWt.Name = "pnlIssueBagWt";
            this.pnlIssueBagWt.Size = new System.Drawing.Size(296, 147);
            this.pnlIssueBagWt.TabIndex = 265;
            this.pnlIssueBagWt.Visible = false;
            // 
            // btnIssueLessBagWtSave
            // 
            this.btnIssueLessBagWtSave.Location = new System.Drawing.Point(40, 120);
            this.btnIssueLessBagWtSave.Name = "btnIssueLessBagWtSave";
            this.btnIssueLessBagWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnIssueLessBagWtSave.TabIndex = 5;
            this.btnIssueLessBagWtSave.Tag = "*";
            this.btnIssueLessBagWtSave.Text = "Save";
            this.btnIssueLessBagWtSave.UseVisualStyleBackColor = true;
            this.btnIssueLessBagWtSave.Click += new System.EventHandler(this.btnIssueLessBagWtSave_Click);
            // 
            // panelIssueLessItem
            // 
            this.panelIssueLessItem.Controls.Add(this.txtIssueBagsLess);
            this.panelIssueLessItem.Controls.Add(this.btnAddLessIssue);
            this.panelIssueLessItem.Controls.Add(this.txtIssueWtPerBagsLess);
            this.panelIssueLessItem.Controls.Add(this.txtIssueBagWtLess);
            this.panelIssueLessItem.Location = new System.Drawing.Point(6, 4);
            this.panelIssueLessItem.Name = "panelIssueLessItem";
            this.panelIssueLessItem.Size = new System.Drawing.Size(281, 35);
            this.panelIssueLessItem.TabIndex = 0;
            // 
            // txtIssueBagsLess
            // 
            this.txtIssueBagsLess.Location = new System.Drawing.Point(6, 6);
            this.txtIssueBagsLess.Name = "txtIssueBagsLess";
            this.txtIssueBagsLess.Size = new System.Drawing.Size(89, 20);
            this.txtIssueBagsLess.TabIndex = 0;
            this.txtIssueBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtIssueBagsLess.Leave += new System.EventHandler(this.txtIssueBagsLess_Leave);
            // 
            // btnAddLessIssue
            // 
            this.btnAddLessIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLessIssue.Location = new System.Drawing.Point(254, 6);
            this.btnAddLessIssue.Name = "btnAddLessIssue";
            this.btnAddLessIssue.Size = new System.Drawing.Size(25, 21);
            this.btnAddLessIssue.TabIndex = 3;
            this.btnAddLessIssue.UseVisualStyleBackColor = true;
            this.btnAddLessIssue.Click += new System.EventHandler(this.btnAddLessIssue_Click);
            // 
            // txtIssueWtPerBagsLess
            // 
            this.txtIssueWtPerBagsLess.Location = new System.Drawing.Point(96, 6);
            this.txtIssueWtPerBagsLess.Name = "txtIssueWtPerBagsLess";
            this.txtIssueWtPerBagsLess.Size = new System.Drawing.Size(78, 20);
            this.txtIssueWtPerBagsLess.TabIndex = 1;
            this.txtIssueWtPerBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueWtPerBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueWtPerBagsLess_KeyPress);
            this.txtIssueWtPerBagsLess.Leave += new System.EventHandler(this.txtIssueWtPerBagsLess_Leave);
            // 
            // txtIssueBagWtLess
            // 
            this.txtIssueBagWtLess.Enabled = false;
            this.txtIssueBagWtLess.Location = new System.Drawing.Point(175, 6);
            this.txtIssueBagWtLess.Name = "txtIssueBagWtLess";
            this.txtIssueBagWtLess.ReadOnly = true;
            this.txtIssueBagWtLess.Size = new System.Drawing.Size(78, 20);
            this.txtIssueBagWtLess.TabIndex = 2;
            this.txtIssueBagWtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdIssueLess
            // 
            this.grdIssueLess.AllowUserToAddRows = false;
            this.grdIssueLess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.grdIssueLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessIssue,
            this.gcWtPerBagLessIssue,
            this.gcBagWtLessIssue,
            this.gcDeleteIssueLess});
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueLess.DefaultCellStyle = dataGridViewCellStyle43;
            this.grdIssueLess.Location = new System.Drawing.Point(12, 42);
            this.grdIssueLess.Name = "grdIssueLess";
            this.grdIssueLess.ReadOnly = true;
            this.grdIssueLess.RowHeadersVisible = false;
            this.grdIssueLess.Size = new System.Drawing.Size(276, 76);
            this.grdIssueLess.TabIndex = 4;
            this.grdIssueLess.TabStop = false;
            this.grdIssueLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssueLess_CellDoubleClick);
            // 
            // gcBagsLessIssue
            // 
            this.gcBagsLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBagsLessIssue.DataPropertyName = "Bags";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle44.Format = "N0";
            dataGridViewCellStyle44.NullValue = null;
            this.gcBagsLessIssue.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcBagsLessIssue.HeaderText = "Bags";
            this.gcBagsLessIssue.Name = "gcBagsLessIssue";
            this.gcBagsLessIssue.ReadOnly = true;
            // 
            // gcWtPerBagLessIssue
            // 
            this.gcWtPerBagLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessIssue.DataPropertyName = "WtPerBag";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle45.Format = "N3";
            dataGridViewCellStyle45.NullValue = null;
            this.gcWtPerBagLessIssue.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcWtPerBagLessIssue.HeaderText = "Wt/Bags";
            this.gcWtPerBagLessIssue.MinimumWidth = 80;
            this.gcWtPerBagLessIssue.Name = "gcWtPerBagLessIssue";
            this.gcWtPerBagLessIssue.ReadOnly = true;
            this.gcWtPerBagLessIssue.Width = 80;
            // 
            // gcBagWtLessIssue
            // 
            this.gcBagWtLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagWtLessIssue.DataPropertyName = "BagWt";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle46.Format = "N3";
            dataGridViewCellStyle46.NullValue = null;
            this.gcBagWtLessIssue.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcBagWtLessIssue.HeaderText = "Bag Wt";
            this.gcBagWtLessIssue.MinimumWidth = 80;
            this.gcBagWtLessIssue.Name = "gcBagWtLessIssue";
            this.gcBagWtLessIssue.ReadOnly = true;
            this.gcBagWtLessIssue.Width = 80;
            // 
            // gcDeleteIssueLess
            // 
            this.gcDeleteIssueLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteIssueLess.HeaderText = "";
            this.gcDeleteIssueLess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteIssueLess.Name = "gcDeleteIssueLess";
            this.gcDeleteIssueLess.ReadOnly = true;
            this.gcDeleteIssueLess.Width = 25;
            // 
            // btnIssueLessBagWtClose
            // 
            this.btnIssueLessBagWtClose.Location = new System.Drawing.Point(163, 120);
            this.btnIssueLessBagWtClose.Name = "btnIssueLessBagWtClose";
            this.btnIssueLessBagWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnIssueLessBagWtClose.TabIndex = 6;
            this.btnIssueLessBagWtClose.Tag = "*";
            this.btnIssueLessBagWtClose.Text = "Close";
            this.btnIssueLessBagWtClose.UseVisualStyleBackColor = true;
            this.btnIssueLessBagWtClose.Click += new System.EventHandler(this.btnIssueLessBagWtClose_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(696, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 299;
            this.label11.Text = "Net";
            // 
            // txtNetI
            // 
            this.txtNetI.Enabled = false;
            this.txtNetI.Location = new System.Drawing.Point(673, 33);
            this.txtNetI.Name = "txtNetI";
            this.txtNetI.ReadOnly = true;
            this.txtNetI.Size = new System.Drawing.Size(79, 20);
            this.txtNetI.TabIndex = 5;
            this.txtNetI.Tag = "*";
            this.txtNetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnpopupLesswt
            // 
            this.btnpopupLesswt.Location = new System.Drawing.Point(838, 30);
            this.btnpopupLesswt.Name = "btnpopupLesswt";
            this.btnpopupLesswt.Size = new System.Drawing.Size(16, 23);
            this.btnpopupLesswt.TabIndex = 289;
            this.btnpopupLesswt.TabStop = false;
            this.btnpopupLesswt.UseVisualStyleBackColor = true;
            this.btnpopupLesswt.Click += new System.EventHandler(this.btnpopupLesswt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 296;
            this.label1.Text = "Date";
            // 
            // txtRemarkI
            // 
            this.txtRemarkI.Location = new System.Drawing.Point(862, 33);
            this.txtRemarkI.Name = "txtRemarkI";
            this.txtRemarkI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemarkI.Size = new System.Drawing.Size(438, 20);
            this.txtRemarkI.TabIndex = 8;
            this.txtRemarkI.Tag = "*";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(499, 13);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(34, 13);
            this.lblWeight.TabIndex = 292;
            this.lblWeight.Text = "Gross";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1071, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 298;
            this.label12.Text = "Remark";
            // 
            // dtpDateI
            // 
            this.dtpDateI.CustomFormat = "dd/MM/yyyy";
            this.dtpDateI.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateI.Location = new System.Drawing.Point(7, 33);
            this.dtpDateI.Name = "dtpDateI";
            this.dtpDateI.Size = new System.Drawing.Size(100, 20);
            this.dtpDateI.TabIndex = 281;
            this.dtpDateI.TabStop = false;
            // 
            // btnAddDetails
            // 
            this.btnAddDetails.Location = new System.Drawing.Point(1303, 32);
            this.btnAddDetails.Name = "btnAddDetails";
            this.btnAddDetails.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetails.TabIndex = 9;
            this.btnAddDetails.UseVisualStyleBackColor = true;
            this.btnAddDetails.Click += new System.EventHandler(this.btnAddDetails_Click);
            // 
            // txtGrossI
            // 
            this.txtGrossI.Location = new System.Drawing.Point(469, 33);
            this.txtGrossI.Name = "txtGrossI";
            this.txtGrossI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtGrossI.TabIndex = 2;
            this.txtGrossI.Tag = "*";
            this.txtGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossI.Leave += new System.EventHandler(this.txtGrossI_Leave);
            // 
            // cmbItemNameI
            // 
            this.cmbItemNameI.DropDownHeight = 500;
            this.cmbItemNameI.DropDownWidth = 500;
            this.cmbItemNameI.FormattingEnabled = true;
            this.cmbItemNameI.IntegralHeight = false;
            this.cmbItemNameI.Location = new System.Drawing.Point(192, 33);
            this.cmbItemNameI.Name = "cmbItemNameI";
            this.cmbItemNameI.Size = new System.Drawing.Size(274, 21);
            this.cmbItemNameI.TabIndex = 1;
            this.cmbItemNameI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameI_KeyUp);
            this.cmbItemNameI.Leave += new System.EventHandler(this.cmbItemNameI_Leave);
            // 
            // lblMeltingMetal
            // 
            this.lblMeltingMetal.AutoSize = true;
            this.lblMeltingMetal.Location = new System.Drawing.Point(221, 13);
            this.lblMeltingMetal.Name = "lblMeltingMetal";
            this.lblMeltingMetal.Size = new System.Drawing.Size(58, 13);
            this.lblMeltingMetal.TabIndex = 295;
            this.lblMeltingMetal.Text = "Item Name";
            // 
            // txtCatIDI
            // 
            this.txtCatIDI.Enabled = false;
            this.txtCatIDI.Location = new System.Drawing.Point(273, 192);
            this.txtCatIDI.Name = "txtCatIDI";
            this.txtCatIDI.ReadOnly = true;
            this.txtCatIDI.Size = new System.Drawing.Size(50, 20);
            this.txtCatIDI.TabIndex = 280;
            this.txtCatIDI.TabStop = false;
            this.txtCatIDI.Tag = "*";
            this.txtCatIDI.Text = "CatID";
            this.txtCatIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCatIDI.Visible = false;
            // 
            // txtItemIDI
            // 
            this.txtItemIDI.Enabled = false;
            this.txtItemIDI.Location = new System.Drawing.Point(217, 192);
            this.txtItemIDI.Name = "txtItemIDI";
            this.txtItemIDI.ReadOnly = true;
            this.txtItemIDI.Size = new System.Drawing.Size(50, 20);
            this.txtItemIDI.TabIndex = 279;
            this.txtItemIDI.TabStop = false;
            this.txtItemIDI.Tag = "*";
            this.txtItemIDI.Text = "ItemIDI";
            this.txtItemIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemIDI.Visible = false;
            // 
            // txtIssueNet
            // 
            this.txtIssueNet.Enabled = false;
            this.txtIssueNet.Location = new System.Drawing.Point(673, 192);
            this.txtIssueNet.Name = "txtIssueNet";
            this.txtIssueNet.ReadOnly = true;
            this.txtIssueNet.Size = new System.Drawing.Size(79, 20);
            this.txtIssueNet.TabIndex = 278;
            this.txtIssueNet.Tag = "*";
            this.txtIssueNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCpgI
            // 
            this.txtCpgI.Enabled = false;
            this.txtCpgI.Location = new System.Drawing.Point(153, 192);
            this.txtCpgI.Name = "txtCpgI";
            this.txtCpgI.ReadOnly = true;
            this.txtCpgI.Size = new System.Drawing.Size(50, 20);
            this.txtCpgI.TabIndex = 277;
            this.txtCpgI.TabStop = false;
            this.txtCpgI.Tag = "*";
            this.txtCpgI.Text = "CPGI";
            this.txtCpgI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCpgI.Visible = false;
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            this.grdIssue.AllowUserToDeleteRows = false;
            this.grdIssue.BackgroundColor = System.Drawing.Color.FromArgb(255, 192, 192);
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.grdIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIRDateI,
            this.gcISIDI,
            this.gcIssueTypeID,
            this.gcIssueTypeName,
            this.gcItemIDI,
            this.gcItemNameI,
            this.gcGrossI,
            this.gcLessI,
            this.gcLessStringI,
            this.gcNetI,
            this.gcPcsI,
            this.gcCostUnitIDI,
            this.gcCostUnitI,
            this.gcAmountI,
            this.gcOrderDetailsI,
            this.gcNoteI,
            this.gcCPGI,
            this.gcCatIDI,
            this.gcStockValueI,
            this.gcStockMUIDI,
            this.gcOrderI,
            this.gcDeleteI});
            this.grdIssue.Location = new System.Drawing.Point(9, 60);
            this.grdIssue.MultiSelect = false;
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.ReadOnly = true;
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdIssue.Size = new System.Drawing.Size(1323, 129);
            this.grdIssue.TabIndex = 272;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssue_CellDoubleClick);
            // 
            // gcIRDateI
            // 
            this.gcIRDateI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateI.DataPropertyName = "IRDate";
            dataGridViewCellStyle48.Format = "dd/MM/yyyy";
            this.gcIRDateI.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcIRDateI.HeaderText = "Date";
            this.gcIRDateI.Name = "gcIRDateI";
            this.gcIRDateI.ReadOnly = true;
            // 
            // gcISIDI
            // 
            this.gcISIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcISIDI.DataPropertyName = "ISID";
            this.gcISIDI.HeaderText = "ISID";
            this.gcISIDI.MinimumWidth = 70;
            this.gcISIDI.Name = "gcISIDI";
            this.gcISIDI.ReadOnly = true;
            this.gcISIDI.Visible = false;
            this.gcISIDI.Width = 70;
            // 
            // gcIssueTypeID
            // 
            this.gcIssueTypeID.DataPropertyName = "IssueTypeID";
            this.gcIssueTypeID.HeaderText = "IssueTypeID";
            this.gcIssueTypeID.Name = "gcIssueTypeID";
            this.gcIssueTypeID.ReadOnly = true;
            this.gcIssueTypeID.Visible = false;
            // 
            // gcIssueTypeName
            // 
            this.gcIssueTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueTypeName.DataPropertyName = "IssueTypeName";
            this.gcIssueTypeName.HeaderText = "Type";
            this.gcIssueTypeName.Name = "gcIssueTypeName";
            this.gcIssueTypeName.ReadOnly = true;
            this.gcIssueTypeName.Width = 80;
            // 
            // gcItemIDI
            // 
            this.gcItemIDI.DataPropertyName = "ItemID";
            this.gcItemIDI.HeaderText = "ItemID";
            this.gcItemIDI.Name = "gcItemIDI";
            this.gcItemIDI.ReadOnly = true;
            this.gcItemIDI.Visible = false;
            // 
            // gcItemNameI
            // 
            this.gcItemNameI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNameI.DataPropertyName = "ItemName";
            this.gcItemNameI.HeaderText = "Item Name";
            this.gcItemNameI.MinimumWidth = 100;
            this.gcItemNameI.Name = "gcItemNameI";
            this.gcItemNameI.ReadOnly = true;
            this.gcItemNameI.Width = 275;
            // 
            // gcGrossI
            // 
            this.gcGrossI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossI.DataPropertyName = "Gross";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.NullValue = null;
            this.gcGrossI.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcGrossI.HeaderText = "Gross";
            this.gcGrossI.Name = "gcGrossI";
            this.gcGrossI.ReadOnly = true;
            this.gcGrossI.Width = 125;
            // 
            // gcLessI
            // 
            this.gcLessI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessI.DataPropertyName = "Less";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessI.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcLessI.HeaderText = "Less";
            this.gcLessI.Name = "gcLessI";
            this.gcLessI.ReadOnly = true;
            this.gcLessI.Width = 82;
            // 
            // gcLessStringI
            // 
            this.gcLessStringI.DataPropertyName = "LessString";
            this.gcLessStringI.HeaderText = "LessString";
            this.gcLessStringI.Name = "gcLessStringI";
            this.gcLessStringI.ReadOnly = true;
            this.gcLessStringI.Visible = false;
            // 
            // gcNetI
            // 
            this.gcNetI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetI.DataPropertyName = "Net";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetI.DefaultCellStyle = dataGridViewCellStyle51;
            this.gcNetI.HeaderText = "Net";
            this.gcNetI.Name = "gcNetI";
            this.gcNetI.ReadOnly = true;
            this.gcNetI.Width = 80;
            // 
            // gcPcsI
            // 
            this.gcPcsI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsI.DataPropertyName = "Pcs";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.NullValue = null;
            this.gcPcsI.DefaultCellStyle = dataGridViewCellStyle52;
            this.gcPcsI.HeaderText = "Pc";
            this.gcPcsI.MinimumWidth = 80;
            this.gcPcsI.Name = "gcPcsI";
            this.gcPcsI.ReadOnly = true;
            this.gcPcsI.Width = 80;
            // 
            // gcCostUnitIDI
            // 
            this.gcCostUnitIDI.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDI.HeaderText = "CostUnitIDI";
            this.gcCostUnitIDI.Name = "gcCostUnitIDI";
            this.gcCostUnitIDI.ReadOnly = true;
            this.gcCostUnitIDI.Visible = false;
            // 
            // gcCostUnitI
            // 
            this.gcCostUnitI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnitI.DataPropertyName = "CostUnit";
            this.gcCostUnitI.HeaderText = "Unit";
            this.gcCostUnitI.Name = "gcCostUnitI";
            this.gcCostUnitI.ReadOnly = true;
            this.gcCostUnitI.Visible = false;
            this.gcCostUnitI.Width = 57;
            // 
            // gcAmountI
            // 
            this.gcAmountI.DataPropertyName = "Amount";
            this.gcAmountI.HeaderText = "Amount";
            this.gcAmountI.Name = "gcAmountI";
            this.gcAmountI.ReadOnly = true;
            this.gcAmountI.Visible = false;
            // 
            // gcOrderDetailsI
            // 
            this.gcOrderDetailsI.DataPropertyName = "OrderDetails";
            this.gcOrderDetailsI.HeaderText = "OrderDetails";
            this.gcOrderDetailsI.Name = "gcOrderDetailsI";
            this.gcOrderDetailsI.ReadOnly = true;
            this.gcOrderDetailsI.Visible = false;
            // 
            // gcNoteI
            // 
            this.gcNoteI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNoteI.DataPropertyName = "Note";
            this.gcNoteI.HeaderText = "Remark";
            this.gcNoteI.Name = "gcNoteI";
            this.gcNoteI.ReadOnly = true;
            // 
            // gcCPGI
            // 
            this.gcCPGI.DataPropertyName = "CPG";
            this.gcCPGI.HeaderText = "CPG";
            this.gcCPGI.Name = "gcCPGI";
            this.gcCPGI.ReadOnly = true;
            this.gcCPGI.Visible = false;
            // 
            // gcCatIDI
            // 
            this.gcCatIDI.DataPropertyName = "CatID";
            this.gcCatIDI.HeaderText = "CatID";
            this.gcCatIDI.Name = "gcCatIDI";
            this.gcCatIDI.ReadOnly = true;
            this.gcCatIDI.Visible = false;
            // 
            // gcStockValueI
            // 
            this.gcStockValueI.DataPropertyName = "StockValue";
            this.gcStockValueI.HeaderText = "StockValue";
            this.gcStockValueI.Name = "gcStockValueI";
            this.gcStockValueI.ReadOnly = true;
            this.gcStockValueI.Visible = false;
            // 
            // gcStockMUIDI
            // 
            this.gcStockMUIDI.DataPropertyName = "StockMUID";
            this.gcStockMUIDI.HeaderText = "StockMUID";
            this.gcStockMUIDI.Name = "gcStockMUIDI";
            this.gcStockMUIDI.ReadOnly = true;
            this.gcStockMUIDI.Visible = false;
            // 
            // gcOrderI
            // 
            this.gcOrderI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderI.HeaderText = "";
            this.gcOrderI.Image = ((System.Drawing.Image)(resources.GetObject("gcOrderI.Image")));
            this.gcOrderI.Name = "gcOrderI";
            this.gcOrderI.ReadOnly = true;
            this.gcOrderI.Width = 25;
            // 
            // gcDeleteI
            // 
            this.gcDeleteI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteI.HeaderText = "";
            this.gcDeleteI.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteI.Name = "gcDeleteI";
            this.gcDeleteI.ReadOnly = true;
            this.gcDeleteI.Width = 25;
            // 
            // txtTotalGrossI
            // 
            this.txtTotalGrossI.Enabled = false;
            this.txtTotalGrossI.Location = new System.Drawing.Point(469, 192);
            this.txtTotalGrossI.Name = "txtTotalGrossI";
            this.txtTotalGrossI.ReadOnly = true;
            this.txtTotalGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtTotalGrossI.TabIndex = 274;
            this.txtTotalGrossI.TabStop = false;
            this.txtTotalGrossI.Tag = "*";
            this.txtTotalGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(132, 13);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 47;
            this.lblType.Text = "Type";
            // 
            // cmbTypeI
            // 
            this.cmbTypeI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeI.FormattingEnabled = true;
            this.cmbTypeI.Items.AddRange(new object[] {
            "Fine",
            "Roopu",
            "Scrap",
            "Copper",
            "Zinc",
            "Katodo",
            "Cadium",
            "Ornament"});
            this.cmbTypeI.Location = new System.Drawing.Point(110, 33);
            this.cmbTypeI.Name = "cmbTypeI";
            this.cmbTypeI.Size = new System.Drawing.Size(79, 21);
            this.cmbTypeI.TabIndex = 0;
            this.cmbTypeI.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbTypeI.Leave += new System.EventHandler(this.cmbTypeI_Leave);
            // 
            // txtTargetGross
            // 
            this.txtTargetGross.Location = new System.Drawing.Point(108, 29);
            this.txtTargetGross.Name = "txtTargetGross";
            this.txtTargetGross.Size = new System.Drawing.Size(96, 20);
            this.txtTargetGross.TabIndex = 5;
            this.txtTargetGross.Tag = "*";
            this.txtTargetGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTargetGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTargetGross.Leave += new System.EventHandler(this.txtTargetGross_Leave);
            // 
            // lblTargetGross
            // 
            this.lblTargetGross.AutoSize = true;
            this.lblTargetGross.Location = new System.Drawing.Point(9, 33);
            this.lblTargetGross.Name = "lblTargetGross";
            this.lblTargetGross.Size = new System.Drawing.Size(68, 13);
            this.lblTargetGross.TabIndex = 26;
            this.lblTargetGross.Text = "Target Gross";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(303, 4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(97, 20);
            this.dtpDate.TabIndex = 4;
            this.dtpDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(185, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 22;
            this.lblDate.Text = "Date";
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(559, 4);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(196, 21);
            this.cmbKarigar.TabIndex = 1;
            this.cmbKarigar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigar_KeyUp);
            this.cmbKarigar.Leave += new System.EventHandler(this.cmbKarigar_Leave);
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(442, 8);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(40, 13);
            this.lblKarigar.TabIndex = 21;
            this.lblKarigar.Text = "Karigar";
            // 
            // txtProcessNo
            // 
            this.txtProcessNo.Enabled = false;
            this.txtProcessNo.Location = new System.Drawing.Point(108, 4);
            this.txtProcessNo.Name = "txtProcessNo";
            this.txtProcessNo.ReadOnly = true;
            this.txtProcessNo.Size = new System.Drawing.Size(77, 20);
            this.txtProcessNo.TabIndex = 0;
            this.txtProcessNo.Tag = "*";
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(9, 8);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(62, 13);
            this.lblLotNo.TabIndex = 20;
            this.lblLotNo.Text = "Process No";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(603, 666);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(491, 667);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 720);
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
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(272, 721);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(386, 719);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmReceiptGridMenu
            // 
            this.cmReceiptGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmMelting,
            this.cmCutting,
            this.cmManualCasting,
            this.cmWaxCasting,
            this.cmFiling,
            this.cmBuffing,
            this.cmSoldering,
            this.cmMeena,
            this.cmMagnet,
            this.cmPolish,
            this.cmMachineCut,
            this.cmSetting,
            this.cmRepolish,
            this.cmAccesaryWork,
            this.cmGilding,
            this.cmAcid,
            this.cmTar,
            this.cmRhodium});
            this.cmReceiptGridMenu.Name = "cmGridMenu";
            this.cmReceiptGridMenu.Size = new System.Drawing.Size(158, 400);
            // 
            // cmMelting
            // 
            this.cmMelting.Name = "cmMelting";
            this.cmMelting.Size = new System.Drawing.Size(157, 22);
            this.cmMelting.Text = "Melting";
            // 
            // cmCutting
            // 
            this.cmCutting.Name = "cmCutting";
            this.cmCutting.Size = new System.Drawing.Size(157, 22);
            this.cmCutting.Text = "Cutting";
            // 
            // cmManualCasting
            // 
            this.cmManualCasting.Name = "cmManualCasting";
            this.cmManualCasting.Size = new System.Drawing.Size(157, 22);
            this.cmManualCasting.Text = "Manual Casting";
            // 
            // cmWaxCasting
            // 
            this.cmWaxCasting.Name = "cmWaxCasting";
            this.cmWaxCasting.Size = new System.Drawing.Size(157, 22);
            this.cmWaxCasting.Text = "Wax Casting";
            // 
            // cmFiling
            // 
            this.cmFiling.Name = "cmFiling";
            this.cmFiling.Size = new System.Drawing.Size(157, 22);
            this.cmFiling.Text = "Filing";
            // 
            // cmBuffing
            // 
            this.cmBuffing.Name = "cmBuffing";
            this.cmBuffing.Size = new System.Drawing.Size(157, 22);
            this.cmBuffing.Text = "Buffing";
            // 
            // cmSoldering
            // 
            this.cmSoldering.Name = "cmSoldering";
            this.cmSoldering.Size = new System.Drawing.Size(157, 22);
            this.cmSoldering.Text = "Soldering";
            // 
            // cmMeena
            // 
            this.cmMeena.Name = "cmMeena";
            this.cmMeena.Size = new System.Drawing.Size(157, 22);
            this.cmMeena.Text = "Meena";
            // 
            // cmMagnet
            // 
            this.cmMagnet.Name = "cmMagnet";
            this.cmMagnet.Size = new System.Drawing.Size(157, 22);
            this.cmMagnet.Text = "Magnet";
            // 
            // cmPolish
            // 
            this.cmPolish.Name = "cmPolish";
            this.cmPolish.Size = new System.Drawing.Size(157, 22);
            this.cmPolish.Text = "Polish";
            // 
            // cmMachineCut
            // 
            this.cmMachineCut.Name = "cmMachineCut";
            this.cmMachineCut.Size = new System.Drawing.Size(157, 22);
            this.cmMachineCut.Text = "Machine Cut";
            // 
            // cmSetting
            // 
            this.cmSetting.Name = "cmSetting";
            this.cmSetting.Size = new System.Drawing.Size(157, 22);
            this.cmSetting.Text = "Setting";
            // 
            // cmRepolish
            // 
            this.cmRepolish.Name = "cmRepolish";
            this.cmRepolish.Size = new System.Drawing.Size(157, 22);
            this.cmRepolish.Text = "Repolish";
            // 
            // cmAccesaryWork
            // 
            this.cmAccesaryWork.Name = "cmAccesaryWork";
            this.cmAccesaryWork.Size = new System.Drawing.Size(157, 22);
            this.cmAccesaryWork.Text = "Accessary Work";
            // 
            // cmGilding
            // 
            this.cmGilding.Name = "cmGilding";
            this.cmGilding.Size = new System.Drawing.Size(157, 22);
            this.cmGilding.Text = "Gilding";
            // 
            // cmAcid
            // 
            this.cmAcid.Name = "cmAcid";
            this.cmAcid.Size = new System.Drawing.Size(157, 22);
            this.cmAcid.Text = "Acid";
            // 
            // cmTar
            // 
            this.cmTar.Name = "cmTar";
            this.cmTar.Size = new System.Drawing.Size(157, 22);
            this.cmTar.Text = "Tar";
            // 
            // cmRhodium
            // 
            this.cmRhodium.Name = "cmRhodium";
            this.cmRhodium.Size = new System.Drawing.Size(157, 22);
            this.cmRhodium.Text = "Rhodium";
            // 
            // cmSMS
            // 
            this.cmSMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmOnlyIssue,
            this.cmOnlyReceipt,
            this.forParcelToolStripMenuItem});
            this.cmSMS.Name = "contextMenuStrip1";
            this.cmSMS.Size = new System.Drawing.Size(142, 70);
            // 
            // cmOnlyIssue
            // 
            this.cmOnlyIssue.Name = "cmOnlyIssue";
            this.cmOnlyIssue.Size = new System.Drawing.Size(141, 22);
            this.cmOnlyIssue.Text = "Only Issue";
            this.cmOnlyIssue.Click += new System.EventHandler(this.cmOnlyIssue_Click);
            // 
            // cmOnlyReceipt
            // 
            this.cmOnlyReceipt.Name = "cmOnlyReceipt";
            this.cmOnlyReceipt.Size = new System.Drawing.Size(141, 22);
            this.cmOnlyReceipt.Text = "Only Receipt";
            this.cmOnlyReceipt.Click += new System.EventHandler(this.cmOnlyReceipt_Click);
            // 
            // forParcelToolStripMenuItem
            // 
            this.forParcelToolStripMenuItem.Name = "forParcelToolStripMenuItem";
            this.forParcelToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.forParcelToolStripMenuItem.Text = "Both";
            this.forParcelToolStripMenuItem.Click += new System.EventHandler(this.forParcelToolStripMenuItem_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(146, 719);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 25);
            this.btnSendSMS.TabIndex = 232;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Enabled = false;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(714, 716);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 242;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // cmSendWhatsApp
            // 
            this.cmSendWhatsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlyIssueToolStripMenuItem,
            this.onlyReceiptToolStripMenuItem,
            this.bothToolStripMenuItem,
            this.toolStripMenuPDF});
            this.cmSendWhatsApp.Name = "contextMenuStrip1";
            this.cmSendWhatsApp.Size = new System.Drawing.Size(142, 92);
            // 
            // onlyIssueToolStripMenuItem
            // 
            this.onlyIssueToolStripMenuItem.Name = "onlyIssueToolStripMenuItem";
            this.onlyIssueToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.onlyIssueToolStripMenuItem.Text = "Only Issue";
            this.onlyIssueToolStripMenuItem.Click += new System.EventHandler(this.onlyIssueToolStripMenuItem_Click);
            // 
            // onlyReceiptToolStripMenuItem
            // 
            this.onlyReceiptToolStripMenuItem.Name = "onlyReceiptToolStripMenuItem";
            this.onlyReceiptToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.onlyReceiptToolStripMenuItem.Text = "Only Receipt";
            this.onlyReceiptToolStripMenuItem.Click += new System.EventHandler(this.onlyReceiptToolStripMenuItem_Click);
            // 
            // bothToolStripMenuItem
            // 
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.bothToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.bothToolStripMenuItem.Text = "Both";
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click);
            // 
            // toolStripMenuPDF
            // 
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.toolStripMenuPDF.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuPDF.Text = "Send File";
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // frmAdvMelting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 756);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.btnSendSMS);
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
            this.Name = "frmAdvMelting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Activated += new System.EventHandler(this.frmAdvMelting_Activated);
            this.Load += new System.EventHandler(this.frmAdvMeltingMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem2Group_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grbReturn.ResumeLayout(false);
            this.grbReturn.PerformLayout();
            this.pnlReturnAD.ResumeLayout(false);
            this.panelReturnADItem.ResumeLayout(false);
            this.panelReturnADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnAD)).EndInit();
            this.pnlReturnLess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnLess)).EndInit();
            this.panelReturnLessItem.ResumeLayout(false);
            this.panelReturnLessItem.PerformLayout();
            this.pnlExternal.ResumeLayout(false);
            this.pnlExternal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturn)).EndInit();
            this.grbTotalSummary.ResumeLayout(false);
            this.grbTotalSummary.PerformLayout();
            this.gbIssue.ResumeLayout(false);
            this.gbIssue.PerformLayout();
            this.pnlIssueAD.ResumeLayout(false);
            this.panelIssueADItem.ResumeLayout(false);
            this.panelIssueADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).EndInit();
            this.pnlOrder.ResumeLayout(false);
            this.panelOrderItem.ResumeLayout(false);
            this.panelOrderItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).EndInit();
            this.pnlIssueBagWt.ResumeLayout(false);
            this.panelIssueLessItem.ResumeLayout(false);
            this.panelIssueLessItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.cmReceiptGridMenu.ResumeLayout(false);
            this.cmSMS.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
