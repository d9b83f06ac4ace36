namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : System.Windows.Forms.Form
    {
        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCastingProcess));
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.label9 = new System.Windows.Forms.Label();
            this.txtWeightLot = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbItemNameLot = new System.Windows.Forms.ComboBox();
            this.chkIsProcessFinish = new System.Windows.Forms.CheckBox();
            this.lblDueDays = new System.Windows.Forms.Label();
            this.txtDueDays = new System.Windows.Forms.TextBox();
            this.chkReturn = new System.Windows.Forms.CheckBox();
            this.btnAddLotNo = new System.Windows.Forms.Button();
            this.grbIssue = new System.Windows.Forms.GroupBox();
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
            this.txt = new System.Windows.Forms.TextBox();
            this.lblPcRate = new System.Windows.Forms.Label();
            this.pnlLot = new System.Windows.Forms.Panel();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.btnAddItemNewLot = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.lblTouch = new System.Windows.Forms.Label();
            this.txtWeightLotNew = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbItemNameNewLot = new System.Windows.Forms.ComboBox();
            this.imgLot = new System.Windows.Forms.PictureBox();
            this.lblLot = new System.Windows.Forms.Label();
            this.btnLotSave = new System.Windows.Forms.Button();
            this.btnLotClose = new System.Windows.Forms.Button();
            this.txtPcRate = new System.Windows.Forms.TextBox();
            this.lblNetAmount = new System.Windows.Forms.Label();
            this.lblNetRate = new System.Windows.Forms.Label();
            this.txtNetRate = new System.Windows.Forms.TextBox();
            this.txtNetAmount = new System.Windows.Forms.TextBox();
            this.txtTotalAmountI = new System.Windows.Forms.TextBox();
            this.lblAmountI = new System.Windows.Forms.Label();
            this.txtTotalBags = new System.Windows.Forms.TextBox();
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
            this.btnpopupLesswt = new System.Windows.Forms.Button();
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
            this.gcNetRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcsI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDetailsI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNoteI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCPGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCostUnitIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValueI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockMUIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderI = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteI = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmbItemNameI = new System.Windows.Forms.ComboBox();
            this.txtTotalGrossI = new System.Windows.Forms.TextBox();
            this.lblMeltingMetal = new System.Windows.Forms.Label();
            this.txtAmountI = new System.Windows.Forms.TextBox();
            this.grbTotalSummary = new System.Windows.Forms.GroupBox();
            this.txtGayanu = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRejectionAmt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtRejectionRate = new System.Windows.Forms.TextBox();
            this.txtRejectionPc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtKasarWt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlAdLess = new System.Windows.Forms.Panel();
            this.chkAdLess = new System.Windows.Forms.CheckBox();
            this.pnlVadharo = new System.Windows.Forms.Panel();
            this.txtVadharo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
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
            this.label16 = new System.Windows.Forms.Label();
            this.txtNetR = new System.Windows.Forms.TextBox();
            this.txtCostUnitID = new System.Windows.Forms.TextBox();
            this.txtCatIDR = new System.Windows.Forms.TextBox();
            this.lblTypeR = new System.Windows.Forms.Label();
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
            this.gcRetTypeNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessStringR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcsR = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.gcCostUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMetalTypeIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUsedWtR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValueR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockMUIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.grbIssue.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.panelOrderItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).BeginInit();
            this.pnlIssueAD.SuspendLayout();
            this.panelIssueADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).BeginInit();
            this.pnlIssueBagWt.SuspendLayout();
            this.panelIssueLessItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).BeginInit();
            this.pnlLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
            this.grbTotalSummary.SuspendLayout();
            this.pnlAdLess.SuspendLayout();
            this.pnlVadharo.SuspendLayout();
            this.grbReturn.SuspendLayout();
            this.pnlReturnLess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnLess)).BeginInit();
            this.panelReturnLessItem.SuspendLayout();
            this.pnlReturnAD.SuspendLayout();
            this.panelReturnADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnAD)).BeginInit();
            this.pnlExternal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturn)).BeginInit();
            this.cmReceiptGridMenu.SuspendLayout();
            ((System.Windows.Forms.Control)this.pnlSearch).SuspendLayout();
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
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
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
            this.imgIcon.Image = ((System.Drawing.Image)(resources.GetObject("imgIcon.Image")));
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
            this.lblFormCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblFormCaption.Image")));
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
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.txtWeightLot);
            this.pnlMain.Controls.Add(this.label23);
            this.pnlMain.Controls.Add(this.cmbItemNameLot);
            this.pnlMain.Controls.Add(this.chkIsProcessFinish);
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
            this.pnlMain.Size = new System.Drawing.Size(1362, 684);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1217, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 258;
            this.label9.Text = "Weight";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Visible = false;
            // 
            // txtWeightLot
            // 
            this.txtWeightLot.Location = new System.Drawing.Point(1272, 6);
            this.txtWeightLot.MaxLength = 20;
            this.txtWeightLot.Name = "txtWeightLot";
            this.txtWeightLot.Size = new System.Drawing.Size(67, 20);
            this.txtWeightLot.TabIndex = 256;
            this.txtWeightLot.Tag = "*";
            this.txtWeightLot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightLot.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(975, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 13);
            this.label23.TabIndex = 257;
            this.label23.Text = "Item Name";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbItemNameLot
            // 
            this.cmbItemNameLot.Enabled = false;
            this.cmbItemNameLot.FormattingEnabled = true;
            this.cmbItemNameLot.Location = new System.Drawing.Point(1060, 6);
            this.cmbItemNameLot.Name = "cmbItemNameLot";
            this.cmbItemNameLot.Size = new System.Drawing.Size(150, 21);
            this.cmbItemNameLot.TabIndex = 255;
            this.cmbItemNameLot.Tag = "";
            // 
            // chkIsProcessFinish
            // 
            this.chkIsProcessFinish.AutoSize = true;
            this.chkIsProcessFinish.Location = new System.Drawing.Point(1002, 601);
            this.chkIsProcessFinish.Name = "chkIsProcessFinish";
            this.chkIsProcessFinish.Size = new System.Drawing.Size(94, 17);
            this.chkIsProcessFinish.TabIndex = 13;
            this.chkIsProcessFinish.Tag = "*";
            this.chkIsProcessFinish.Text = "Process Finish";
            this.chkIsProcessFinish.UseVisualStyleBackColor = true;
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(855, 8);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(54, 13);
            this.lblDueDays.TabIndex = 121;
            this.lblDueDays.Text = "Due Days";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Location = new System.Drawing.Point(928, 4);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(42, 20);
            this.txtDueDays.TabIndex = 6;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkReturn
            // 
            this.chkReturn.AutoSize = true;
            this.chkReturn.Location = new System.Drawing.Point(7, 269);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Size = new System.Drawing.Size(58, 17);
            this.chkReturn.TabIndex = 8;
            this.chkReturn.Text = "Return";
            this.chkReturn.UseVisualStyleBackColor = true;
            this.chkReturn.CheckedChanged += new System.EventHandler(this.chkReturn_CheckedChanged);
            // 
            // btnAddLotNo
            // 
            this.btnAddLotNo.Image = Properties.Resources.AddOnTheFly_Icon;
            this.btnAddLotNo.Location = new System.Drawing.Point(822, 2);
            this.btnAddLotNo.Name = "btnAddLotNo";
            this.btnAddLotNo.Size = new System.Drawing.Size(28, 24);
            this.btnAddLotNo.TabIndex = 5;
            this.btnAddLotNo.TabStop = false;
            this.btnAddLotNo.Tag = "*";
            this.btnAddLotNo.UseVisualStyleBackColor = true;
            this.btnAddLotNo.Click += new System.EventHandler(this.btnAddItemLot_Click);
            // 
            // grbIssue
            // 
            this.grbIssue.Controls.Add(this.pnlOrder);
            this.grbIssue.Controls.Add(this.pnlIssueAD);
            this.grbIssue.Controls.Add(this.pnlIssueBagWt);
            this.grbIssue.Controls.Add(this.txt);
            this.grbIssue.Controls.Add(this.lblPcRate);
            this.grbIssue.Controls.Add(this.pnlLot);
            this.grbIssue.Controls.Add(this.txtPcRate);
            this.grbIssue.Controls.Add(this.lblNetAmount);
            this.grbIssue.Controls.Add(this.lblNetRate);
            this.grbIssue.Controls.Add(this.txtNetRate);
            this.grbIssue.Controls.Add(this.txtNetAmount);
            this.grbIssue.Controls.Add(this.txtTotalAmountI);
            this.grbIssue.Controls.Add(this.lblAmountI);
            this.grbIssue.Controls.Add(this.txtTotalBags);
            this.grbIssue.Controls.Add(this.btnAddIssueWt);
            this.grbIssue.Controls.Add(this.label18);
            this.grbIssue.Controls.Add(this.txtBagWtI);
            this.grbIssue.Controls.Add(this.txtCatIDI);
            this.grbIssue.Controls.Add(this.txtItemIDI);
            this.grbIssue.Controls.Add(this.txtTotalNetI);
            this.grbIssue.Controls.Add(this.btnAddWeightIssue);
            this.grbIssue.Controls.Add(this.lblBagWt);
            this.grbIssue.Controls.Add(this.txtLessI);
            this.grbIssue.Controls.Add(this.label11);
            this.grbIssue.Controls.Add(this.txtNetI);
            this.grbIssue.Controls.Add(this.txtCpgI);
            this.grbIssue.Controls.Add(this.btnpopupLesswt);
            this.grbIssue.Controls.Add(this.label1);
            this.grbIssue.Controls.Add(this.txtRemarkI);
            this.grbIssue.Controls.Add(this.lblWeight);
            this.grbIssue.Controls.Add(this.label12);
            this.grbIssue.Controls.Add(this.dtpDateI);
            this.grbIssue.Controls.Add(this.txtTotalPcI);
            this.grbIssue.Controls.Add(this.btnAddDetails);
            this.grbIssue.Controls.Add(this.txtGrossI);
            this.grbIssue.Controls.Add(this.lblIssuePc);
            this.grbIssue.Controls.Add(this.txtPcI);
            this.grbIssue.Controls.Add(this.grdIssue);
            this.grbIssue.Controls.Add(this.cmbItemNameI);
            this.grbIssue.Controls.Add(this.txtTotalGrossI);
            this.grbIssue.Controls.Add(this.lblMeltingMetal);
            this.grbIssue.Controls.Add(this.txtAmountI);
            this.grbIssue.Location = new System.Drawing.Point(3, 30);
            this.grbIssue.Name = "grbIssue";
            this.grbIssue.Size = new System.Drawing.Size(1336, 239);
            this.grbIssue.TabIndex = 7;
            this.grbIssue.TabStop = false;
            this.grbIssue.Text = "Issue";
            this.grbIssue.Enter += new System.EventHandler(this.grbIssue_Enter);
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
            this.pnlOrder.Location = new System.Drawing.Point(922, 65);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(397, 151);
            this.pnlOrder.TabIndex = 10;
            this.pnlOrder.Visible = false;
            // 
            // btnOrderSave
            // 
            this.btnOrderSave.Location = new System.Drawing.Point(78, 123);
            this.btnOrderSave.Name = "btnOrderSave";
            this.btnOrderSave.Size = new System.Drawing.Size(95, 23);
            this.btnOrderSave.TabIndex = 1;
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
            this.btnCloseOrder.TabIndex = 2;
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
            this.txtWeightO.Leave += new System.EventHandler(this.txtWeightO_Leave);
            // 
            // txtPcO
            // 
            this.txtPcO.Location = new System.Drawing.Point(196, 6);
            this.txtPcO.Name = "txtPcO";
            this.txtPcO.Size = new System.Drawing.Size(69, 20);
            this.txtPcO.TabIndex = 2;
            this.txtPcO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            // 
            // grdOrder
            // 
            this.grdOrder.AllowUserToAddRows = false;
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = System.Drawing.SystemColors.Control;
            cellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrder.ColumnHeadersDefaultCellStyle = cellStyle1;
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
            this.grdOrder.TabIndex = 1;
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
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            cellStyle2.NullValue = null;
            this.gcWeightO.DefaultCellStyle = cellStyle2;
            this.gcWeightO.HeaderText = "Weight";
            this.gcWeightO.Name = "gcWeightO";
            this.gcWeightO.ReadOnly = true;
            this.gcWeightO.Width = 70;
            // 
            // gcPcO
            // 
            this.gcPcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcO.DataPropertyName = "Pc";
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            cellStyle3.NullValue = null;
            this.gcPcO.DefaultCellStyle = cellStyle3;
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
            this.gcDeleteO.Image = Properties.Resources.Inactive;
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
            // pnlIssueAD
            // 
            this.pnlIssueAD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtSave);
            this.pnlIssueAD.Controls.Add(this.panelIssueADItem);
            this.pnlIssueAD.Controls.Add(this.grdIssueAD);
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtClose);
            this.pnlIssueAD.Location = new System.Drawing.Point(625, 69);
            this.pnlIssueAD.Name = "pnlIssueAD";
            this.pnlIssueAD.Size = new System.Drawing.Size(296, 147);
            this.pnlIssueAD.TabIndex = 256;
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
            this.btnIssueADWtSave.Click += new System.EventHandler(this.btnIssueADWtSave_Click);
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
            this.cmbIssueADItem.TabIndex = 4;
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
            cellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle4.BackColor = System.Drawing.SystemColors.Control;
            cellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueAD.ColumnHeadersDefaultCellStyle = cellStyle4;
            this.grdIssueAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessIssue,
            this.gcItemNameLessIssue,
            this.gcWeightLessIssue,
            this.gcPcLessIssue,
            this.gcDeleteIssueAD});
            cellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle5.BackColor = System.Drawing.SystemColors.Window;
            cellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueAD.DefaultCellStyle = cellStyle5;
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
            cellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle6.Format = "N0";
            cellStyle6.NullValue = null;
            this.gcItemNameLessIssue.DefaultCellStyle = cellStyle6;
            this.gcItemNameLessIssue.HeaderText = "Item";
            this.gcItemNameLessIssue.Name = "gcItemNameLessIssue";
            this.gcItemNameLessIssue.ReadOnly = true;
            // 
            // gcWeightLessIssue
            // 
            this.gcWeightLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessIssue.DataPropertyName = "Weight";
            cellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle7.Format = "N3";
            cellStyle7.NullValue = null;
            this.gcWeightLessIssue.DefaultCellStyle = cellStyle7;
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
            cellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle8.Format = "N3";
            cellStyle8.NullValue = null;
            this.gcPcLessIssue.DefaultCellStyle = cellStyle8;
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
            this.gcDeleteIssueAD.Image = Properties.Resources.Inactive;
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
            // pnlIssueBagWt
            // 
            this.pnlIssueBagWt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueBagWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtSave);
            this.pnlIssueBagWt.Controls.Add(this.panelIssueLessItem);
            this.pnlIssueBagWt.Controls.Add(this.grdIssueLess);
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtClose);
            this.pnlIssueBagWt.Location = new System.Drawing.Point(361, 71);
            this.pnlIssueBagWt.Name = "pnlIssueBagWt";
            this.pnlIssueBagWt.Size = new System.Drawing.Size(296, 147);
            this.pnlIssueBagWt.TabIndex = 262;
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
            this.btnIssueLessBagWtSave.Click += new System.EventHandler(this.btnILessBagWtSave_Click);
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
            this.btnAddLessIssue.Click += new System.EventHandler(this.btnAddLessI_Click);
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
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle9.BackColor = System.Drawing.SystemColors.Control;
            cellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueLess.ColumnHeadersDefaultCellStyle = cellStyle9;
            this.grdIssueLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessIssue,
            this.gcWtPerBagLessIssue,
            this.gcBagWtLessIssue,
            this.gcDeleteIssueLess});
            cellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle10.BackColor = System.Drawing.SystemColors.Window;
            cellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueLess.DefaultCellStyle = cellStyle10;
            this.grdIssueLess.Location = new System.Drawing.Point(12, 42);
            this.grdIssueLess.Name = "grdIssueLess";
            this.grdIssueLess.ReadOnly = true;
            this.grdIssueLess.RowHeadersVisible = false;
            this.grdIssueLess.Size = new System.Drawing.Size(276, 76);
            this.grdIssueLess.TabIndex = 4;
            this.grdIssueLess.TabStop = false;
            this.grdIssueLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdILess_CellDoubleClick);
            // 
            // gcBagsLessIssue
            // 
            this.gcBagsLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBagsLessIssue.DataPropertyName = "Bags";
            cellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle11.Format = "N0";
            cellStyle11.NullValue = null;
            this.gcBagsLessIssue.DefaultCellStyle = cellStyle11;
            this.gcBagsLessIssue.HeaderText = "Bags";
            this.gcBagsLessIssue.Name = "gcBagsLessIssue";
            this.gcBagsLessIssue.ReadOnly = true;
            // 
            // gcWtPerBagLessIssue
            // 
            this.gcWtPerBagLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessIssue.DataPropertyName = "WtPerBag";
            cellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle12.Format = "N3";
            cellStyle12.NullValue = null;
            this.gcWtPerBagLessIssue.DefaultCellStyle = cellStyle12;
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
            cellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle13.Format = "N3";
            cellStyle13.NullValue = null;
            this.gcBagWtLessIssue.DefaultCellStyle = cellStyle13;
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
            this.gcDeleteIssueLess.Image = Properties.Resources.Inactive;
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
            this.btnIssueLessBagWtClose.Click += new System.EventHandler(this.btnILessBagWtClose_Click);
            // 
            // txt
            // 
            this.txt.Enabled = false;
            this.txt.Location = new System.Drawing.Point(702, 191);
            this.txt.Name = "txt";
            this.txt.ReadOnly = true;
            this.txt.Size = new System.Drawing.Size(72, 20);
            this.txt.TabIndex = 524;
            this.txt.Tag = "*";
            this.txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt.Visible = false;
            // 
            // lblPcRate
            // 
            this.lblPcRate.AutoSize = true;
            this.lblPcRate.Location = new System.Drawing.Point(873, 21);
            this.lblPcRate.Name = "lblPcRate";
            this.lblPcRate.Size = new System.Drawing.Size(40, 13);
            this.lblPcRate.TabIndex = 523;
            this.lblPcRate.Text = "Labour";
            // 
            // pnlLot
            // 
            this.pnlLot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLot.Controls.Add(this.chkAuto);
            this.pnlLot.Controls.Add(this.btnAddItemNewLot);
            this.pnlLot.Controls.Add(this.label19);
            this.pnlLot.Controls.Add(this.txtLotNo);
            this.pnlLot.Controls.Add(this.lblTouch);
            this.pnlLot.Controls.Add(this.txtWeightLotNew);
            this.pnlLot.Controls.Add(this.label20);
            this.pnlLot.Controls.Add(this.cmbItemNameNewLot);
            this.pnlLot.Controls.Add(this.imgLot);
            this.pnlLot.Controls.Add(this.lblLot);
            this.pnlLot.Controls.Add(this.btnLotSave);
            this.pnlLot.Controls.Add(this.btnLotClose);
            this.pnlLot.Location = new System.Drawing.Point(83, 64);
            this.pnlLot.Name = "pnlLot";
            this.pnlLot.Size = new System.Drawing.Size(280, 153);
            this.pnlLot.TabIndex = 232;
            this.pnlLot.Visible = false;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(197, 31);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(48, 17);
            this.chkAuto.TabIndex = 5;
            this.chkAuto.Text = "Auto";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // btnAddItemNewLot
            // 
            this.btnAddItemNewLot.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItemNewLot.Image")));
            this.btnAddItemNewLot.Location = new System.Drawing.Point(243, 55);
            this.btnAddItemNewLot.Name = "btnAddItemNewLot";
            this.btnAddItemNewLot.Size = new System.Drawing.Size(23, 23);
            this.btnAddItemNewLot.TabIndex = 273;
            this.btnAddItemNewLot.TabStop = false;
            this.btnAddItemNewLot.Tag = "*";
            this.btnAddItemNewLot.UseVisualStyleBackColor = true;
            this.btnAddItemNewLot.Click += new System.EventHandler(this.btnAddItemNewLot_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 272;
            this.label19.Text = "Lot No.";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(88, 29);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(103, 20);
            this.txtLotNo.TabIndex = 4;
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(7, 87);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(23, 13);
            this.lblTouch.TabIndex = 270;
            this.lblTouch.Text = "Qty";
            this.lblTouch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtWeightLotNew
            // 
            this.txtWeightLotNew.Location = new System.Drawing.Point(88, 84);
            this.txtWeightLotNew.Name = "txtWeightLotNew";
            this.txtWeightLotNew.Size = new System.Drawing.Size(88, 20);
            this.txtWeightLotNew.TabIndex = 7;
            this.txtWeightLotNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 237;
            this.label20.Text = "Item Name";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemNameNewLot
            // 
            this.cmbItemNameNewLot.DropDownWidth = 300;
            this.cmbItemNameNewLot.FormattingEnabled = true;
            this.cmbItemNameNewLot.Location = new System.Drawing.Point(88, 56);
            this.cmbItemNameNewLot.Name = "cmbItemNameNewLot";
            this.cmbItemNameNewLot.Size = new System.Drawing.Size(149, 21);
            this.cmbItemNameNewLot.TabIndex = 6;
            this.cmbItemNameNewLot.Tag = "";
            this.cmbItemNameNewLot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameNewLot_KeyUp);
            // 
            // imgLot
            // 
            this.imgLot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgLot.BackgroundImage")));
            this.imgLot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgLot.Image = Properties.Resources.Inactive;
            this.imgLot.Location = new System.Drawing.Point(248, 1);
            this.imgLot.Margin = new System.Windows.Forms.Padding(0);
            this.imgLot.Name = "imgLot";
            this.imgLot.Size = new System.Drawing.Size(23, 21);
            this.imgLot.TabIndex = 66;
            this.imgLot.TabStop = false;
            // 
            // lblLot
            // 
            this.lblLot.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLot.ForeColor = System.Drawing.Color.White;
            this.lblLot.Image = ((System.Drawing.Image)(resources.GetObject("lblLot.Image")));
            this.lblLot.Location = new System.Drawing.Point(1, 1);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(272, 21);
            this.lblLot.TabIndex = 65;
            this.lblLot.Text = "New Lot";
            this.lblLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLotSave
            // 
            this.btnLotSave.Location = new System.Drawing.Point(13, 121);
            this.btnLotSave.Name = "btnLotSave";
            this.btnLotSave.Size = new System.Drawing.Size(95, 23);
            this.btnLotSave.TabIndex = 8;
            this.btnLotSave.Tag = "*";
            this.btnLotSave.Text = "Save";
            this.btnLotSave.UseVisualStyleBackColor = true;
            this.btnLotSave.Click += new System.EventHandler(this.btnLotSave_Click);
            // 
            // btnLotClose
            // 
            this.btnLotClose.Location = new System.Drawing.Point(136, 121);
            this.btnLotClose.Name = "btnLotClose";
            this.btnLotClose.Size = new System.Drawing.Size(92, 23);
            this.btnLotClose.TabIndex = 9;
            this.btnLotClose.Tag = "*";
            this.btnLotClose.Text = "Close";
            this.btnLotClose.UseVisualStyleBackColor = true;
            this.btnLotClose.Click += new System.EventHandler(this.btnLotClose_Click);
            // 
            // txtPcRate
            // 
            this.txtPcRate.Location = new System.Drawing.Point(857, 41);
            this.txtPcRate.Name = "txtPcRate";
            this.txtPcRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcRate.Size = new System.Drawing.Size(79, 20);
            this.txtPcRate.TabIndex = 9;
            this.txtPcRate.Tag = "*";
            this.txtPcRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcRate.Leave += new System.EventHandler(this.txtPcRate_Leave);
            // 
            // lblNetAmount
            // 
            this.lblNetAmount.AutoSize = true;
            this.lblNetAmount.Location = new System.Drawing.Point(707, 21);
            this.lblNetAmount.Name = "lblNetAmount";
            this.lblNetAmount.Size = new System.Drawing.Size(50, 13);
            this.lblNetAmount.TabIndex = 521;
            this.lblNetAmount.Text = "Wax Amt";
            // 
            // lblNetRate
            // 
            this.lblNetRate.AutoSize = true;
            this.lblNetRate.Location = new System.Drawing.Point(635, 21);
            this.lblNetRate.Name = "lblNetRate";
            this.lblNetRate.Size = new System.Drawing.Size(55, 13);
            this.lblNetRate.TabIndex = 520;
            this.lblNetRate.Text = "Wax Rate";
            // 
            // txtNetRate
            // 
            this.txtNetRate.Location = new System.Drawing.Point(621, 41);
            this.txtNetRate.Name = "txtNetRate";
            this.txtNetRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNetRate.Size = new System.Drawing.Size(79, 20);
            this.txtNetRate.TabIndex = 6;
            this.txtNetRate.Tag = "*";
            this.txtNetRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetRate.Leave += new System.EventHandler(this.txtNetRate_Leave);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.Location = new System.Drawing.Point(702, 41);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Size = new System.Drawing.Size(72, 20);
            this.txtNetAmount.TabIndex = 7;
            this.txtNetAmount.Tag = "*";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalAmountI
            // 
            this.txtTotalAmountI.Enabled = false;
            this.txtTotalAmountI.Location = new System.Drawing.Point(938, 191);
            this.txtTotalAmountI.Name = "txtTotalAmountI";
            this.txtTotalAmountI.ReadOnly = true;
            this.txtTotalAmountI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmountI.Size = new System.Drawing.Size(68, 20);
            this.txtTotalAmountI.TabIndex = 514;
            this.txtTotalAmountI.Tag = "*";
            this.txtTotalAmountI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmountI
            // 
            this.lblAmountI.AutoSize = true;
            this.lblAmountI.Location = new System.Drawing.Point(953, 21);
            this.lblAmountI.Name = "lblAmountI";
            this.lblAmountI.Size = new System.Drawing.Size(43, 13);
            this.lblAmountI.TabIndex = 267;
            this.lblAmountI.Text = "Amount";
            // 
            // txtTotalBags
            // 
            this.txtTotalBags.Enabled = false;
            this.txtTotalBags.Location = new System.Drawing.Point(458, 191);
            this.txtTotalBags.Name = "txtTotalBags";
            this.txtTotalBags.ReadOnly = true;
            this.txtTotalBags.Size = new System.Drawing.Size(80, 20);
            this.txtTotalBags.TabIndex = 263;
            this.txtTotalBags.TabStop = false;
            this.txtTotalBags.Tag = "*";
            this.txtTotalBags.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddIssueWt
            // 
            this.btnAddIssueWt.Image = Properties.Resources.AddOnTheFly_Icon;
            this.btnAddIssueWt.Location = new System.Drawing.Point(432, 40);
            this.btnAddIssueWt.Name = "btnAddIssueWt";
            this.btnAddIssueWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddIssueWt.TabIndex = 3;
            this.btnAddIssueWt.UseVisualStyleBackColor = true;
            this.btnAddIssueWt.Click += new System.EventHandler(this.btnAddIssueWt_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(477, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 261;
            this.label18.Text = "Bag Wt";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtI
            // 
            this.txtBagWtI.Enabled = false;
            this.txtBagWtI.Location = new System.Drawing.Point(458, 41);
            this.txtBagWtI.MaxLength = 20;
            this.txtBagWtI.Name = "txtBagWtI";
            this.txtBagWtI.ReadOnly = true;
            this.txtBagWtI.Size = new System.Drawing.Size(80, 20);
            this.txtBagWtI.TabIndex = 4;
            this.txtBagWtI.TabStop = false;
            this.txtBagWtI.Tag = "*";
            this.txtBagWtI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCatIDI
            // 
            this.txtCatIDI.Enabled = false;
            this.txtCatIDI.Location = new System.Drawing.Point(229, 191);
            this.txtCatIDI.Name = "txtCatIDI";
            this.txtCatIDI.ReadOnly = true;
            this.txtCatIDI.Size = new System.Drawing.Size(50, 20);
            this.txtCatIDI.TabIndex = 258;
            this.txtCatIDI.TabStop = false;
            this.txtCatIDI.Tag = "*";
            this.txtCatIDI.Text = "CatID";
            this.txtCatIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCatIDI.Visible = false;
            // 
            // txtItemIDI
            // 
            this.txtItemIDI.Enabled = false;
            this.txtItemIDI.Location = new System.Drawing.Point(173, 191);
            this.txtItemIDI.Name = "txtItemIDI";
            this.txtItemIDI.ReadOnly = true;
            this.txtItemIDI.Size = new System.Drawing.Size(50, 20);
            this.txtItemIDI.TabIndex = 257;
            this.txtItemIDI.TabStop = false;
            this.txtItemIDI.Tag = "*";
            this.txtItemIDI.Text = "ItemIDI";
            this.txtItemIDI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemIDI.Visible = false;
            // 
            // txtTotalNetI
            // 
            this.txtTotalNetI.Enabled = false;
            this.txtTotalNetI.Location = new System.Drawing.Point(540, 191);
            this.txtTotalNetI.Name = "txtTotalNetI";
            this.txtTotalNetI.ReadOnly = true;
            this.txtTotalNetI.Size = new System.Drawing.Size(79, 20);
            this.txtTotalNetI.TabIndex = 247;
            this.txtTotalNetI.Tag = "*";
            this.txtTotalNetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddWeightIssue
            // 
            this.btnAddWeightIssue.Image = Properties.Resources.AddOnTheFly_Icon;
            this.btnAddWeightIssue.Location = new System.Drawing.Point(505, 104);
            this.btnAddWeightIssue.Name = "btnAddWeightIssue";
            this.btnAddWeightIssue.Size = new System.Drawing.Size(25, 24);
            this.btnAddWeightIssue.TabIndex = 243;
            this.btnAddWeightIssue.UseVisualStyleBackColor = true;
            this.btnAddWeightIssue.Visible = false;
            // 
            // lblBagWt
            // 
            this.lblBagWt.AutoSize = true;
            this.lblBagWt.Location = new System.Drawing.Point(545, 114);
            this.lblBagWt.Name = "lblBagWt";
            this.lblBagWt.Size = new System.Drawing.Size(39, 13);
            this.lblBagWt.TabIndex = 246;
            this.lblBagWt.Text = "AD Wt";
            this.lblBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBagWt.Visible = false;
            // 
            // txtLessI
            // 
            this.txtLessI.Location = new System.Drawing.Point(530, 134);
            this.txtLessI.MaxLength = 20;
            this.txtLessI.Name = "txtLessI";
            this.txtLessI.Size = new System.Drawing.Size(78, 20);
            this.txtLessI.TabIndex = 3;
            this.txtLessI.Tag = "*";
            this.txtLessI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessI.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(567, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 245;
            this.label11.Text = "Net";
            // 
            // txtNetI
            // 
            this.txtNetI.Enabled = false;
            this.txtNetI.Location = new System.Drawing.Point(540, 41);
            this.txtNetI.Name = "txtNetI";
            this.txtNetI.ReadOnly = true;
            this.txtNetI.Size = new System.Drawing.Size(79, 20);
            this.txtNetI.TabIndex = 5;
            this.txtNetI.TabStop = false;
            this.txtNetI.Tag = "*";
            this.txtNetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCpgI
            // 
            this.txtCpgI.Enabled = false;
            this.txtCpgI.Location = new System.Drawing.Point(109, 192);
            this.txtCpgI.Name = "txtCpgI";
            this.txtCpgI.ReadOnly = true;
            this.txtCpgI.Size = new System.Drawing.Size(50, 20);
            this.txtCpgI.TabIndex = 162;
            this.txtCpgI.TabStop = false;
            this.txtCpgI.Tag = "*";
            this.txtCpgI.Text = "CPGI";
            this.txtCpgI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCpgI.Visible = false;
            // 
            // btnpopupLesswt
            // 
            this.btnpopupLesswt.Location = new System.Drawing.Point(1012, 41);
            this.btnpopupLesswt.Name = "btnpopupLesswt";
            this.btnpopupLesswt.Size = new System.Drawing.Size(16, 23);
            this.btnpopupLesswt.TabIndex = 11;
            this.btnpopupLesswt.TabStop = false;
            this.btnpopupLesswt.UseVisualStyleBackColor = true;
            this.btnpopupLesswt.Click += new System.EventHandler(this.btnpopupLesswt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 157;
            this.label1.Text = "Date";
            // 
            // txtRemarkI
            // 
            this.txtRemarkI.Location = new System.Drawing.Point(1032, 41);
            this.txtRemarkI.Name = "txtRemarkI";
            this.txtRemarkI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemarkI.Size = new System.Drawing.Size(269, 20);
            this.txtRemarkI.TabIndex = 12;
            this.txtRemarkI.Tag = "*";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(366, 21);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(34, 13);
            this.lblWeight.TabIndex = 151;
            this.lblWeight.Text = "Gross";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1145, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 161;
            this.label12.Text = "Remark";
            // 
            // dtpDateI
            // 
            this.dtpDateI.CustomFormat = "dd/MM/yyyy";
            this.dtpDateI.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateI.Location = new System.Drawing.Point(7, 41);
            this.dtpDateI.Name = "dtpDateI";
            this.dtpDateI.Size = new System.Drawing.Size(100, 20);
            this.dtpDateI.TabIndex = 0;
            this.dtpDateI.TabStop = false;
            // 
            // txtTotalPcI
            // 
            this.txtTotalPcI.Enabled = false;
            this.txtTotalPcI.Location = new System.Drawing.Point(776, 191);
            this.txtTotalPcI.Name = "txtTotalPcI";
            this.txtTotalPcI.ReadOnly = true;
            this.txtTotalPcI.Size = new System.Drawing.Size(79, 20);
            this.txtTotalPcI.TabIndex = 160;
            this.txtTotalPcI.TabStop = false;
            this.txtTotalPcI.Tag = "*";
            this.txtTotalPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddDetails
            // 
            this.btnAddDetails.Location = new System.Drawing.Point(1303, 40);
            this.btnAddDetails.Name = "btnAddDetails";
            this.btnAddDetails.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetails.TabIndex = 13;
            this.btnAddDetails.UseVisualStyleBackColor = true;
            this.btnAddDetails.Click += new System.EventHandler(this.btnAddDetails_Click);
            // 
            // txtGrossI
            // 
            this.txtGrossI.Location = new System.Drawing.Point(336, 41);
            this.txtGrossI.Name = "txtGrossI";
            this.txtGrossI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtGrossI.TabIndex = 2;
            this.txtGrossI.Tag = "*";
            this.txtGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossI.Leave += new System.EventHandler(this.txtGrossI_Leave);
            // 
            // lblIssuePc
            // 
            this.lblIssuePc.AutoSize = true;
            this.lblIssuePc.Location = new System.Drawing.Point(805, 21);
            this.lblIssuePc.Name = "lblIssuePc";
            this.lblIssuePc.Size = new System.Drawing.Size(20, 13);
            this.lblIssuePc.TabIndex = 158;
            this.lblIssuePc.Text = "Pc";
            // 
            // txtPcI
            // 
            this.txtPcI.Location = new System.Drawing.Point(776, 41);
            this.txtPcI.Name = "txtPcI";
            this.txtPcI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcI.Size = new System.Drawing.Size(79, 20);
            this.txtPcI.TabIndex = 8;
            this.txtPcI.Tag = "*";
            this.txtPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtPcI.Leave += new System.EventHandler(this.txtPcI_Leave);
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            this.grdIssue.AllowUserToDeleteRows = false;
            this.grdIssue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            cellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle14.BackColor = System.Drawing.SystemColors.Control;
            cellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = cellStyle14;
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
            this.gcBags,
            this.gcLessStringI,
            this.gcNetI,
            this.gcNetRate,
            this.gcNetAmount,
            this.gcPcsI,
            this.gcPcRate,
            this.gcAmountI,
            this.gcOrderDetailsI,
            this.gcNoteI,
            this.gcCPGI,
            this.gcCatIDI,
            this.gcCostUnitIDI,
            this.gcStockValueI,
            this.gcStockMUIDI,
            this.gcOrderI,
            this.gcDeleteI});
            this.grdIssue.Location = new System.Drawing.Point(8, 69);
            this.grdIssue.MultiSelect = false;
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.ReadOnly = true;
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdIssue.Size = new System.Drawing.Size(1323, 120);
            this.grdIssue.TabIndex = 14;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssue_CellDoubleClick);
            // 
            // gcIRDateI
            // 
            this.gcIRDateI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateI.DataPropertyName = "IRDate";
            cellStyle15.Format = "dd/MM/yyyy";
            this.gcIRDateI.DefaultCellStyle = cellStyle15;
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
            this.gcIssueTypeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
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
            this.gcIssueTypeName.HeaderText = "IssueTypeName";
            this.gcIssueTypeName.Name = "gcIssueTypeName";
            this.gcIssueTypeName.ReadOnly = true;
            this.gcIssueTypeName.Visible = false;
            // 
            // gcItemIDI
            // 
            this.gcItemIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDI.DataPropertyName = "ItemID";
            this.gcItemIDI.HeaderText = "ItemID";
            this.gcItemIDI.Name = "gcItemIDI";
            this.gcItemIDI.ReadOnly = true;
            this.gcItemIDI.Visible = false;
            // 
            // gcItemNameI
            // 
            this.gcItemNameI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameI.DataPropertyName = "ItemName";
            this.gcItemNameI.HeaderText = "Item Name";
            this.gcItemNameI.MinimumWidth = 100;
            this.gcItemNameI.Name = "gcItemNameI";
            this.gcItemNameI.ReadOnly = true;
            // 
            // gcGrossI
            // 
            this.gcGrossI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossI.DataPropertyName = "Gross";
            cellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle16.NullValue = null;
            this.gcGrossI.DefaultCellStyle = cellStyle16;
            this.gcGrossI.HeaderText = "Gross";
            this.gcGrossI.Name = "gcGrossI";
            this.gcGrossI.ReadOnly = true;
            this.gcGrossI.Width = 120;
            // 
            // gcLessI
            // 
            this.gcLessI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessI.DataPropertyName = "Less";
            cellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessI.DefaultCellStyle = cellStyle17;
            this.gcLessI.HeaderText = "Less";
            this.gcLessI.Name = "gcLessI";
            this.gcLessI.ReadOnly = true;
            this.gcLessI.Width = 82;
            // 
            // gcBags
            // 
            this.gcBags.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBags.HeaderText = "Bags";
            this.gcBags.Name = "gcBags";
            this.gcBags.ReadOnly = true;
            this.gcBags.Visible = false;
            // 
            // gcLessStringI
            // 
            this.gcLessStringI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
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
            cellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetI.DefaultCellStyle = cellStyle18;
            this.gcNetI.HeaderText = "Net";
            this.gcNetI.Name = "gcNetI";
            this.gcNetI.ReadOnly = true;
            this.gcNetI.Width = 81;
            // 
            // gcNetRate
            // 
            this.gcNetRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetRate.DataPropertyName = "MinRate";
            this.gcNetRate.HeaderText = "WaxRate";
            this.gcNetRate.Name = "gcNetRate";
            this.gcNetRate.ReadOnly = true;
            this.gcNetRate.Width = 81;
            // 
            // gcNetAmount
            // 
            this.gcNetAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetAmount.DataPropertyName = "MinAmount";
            this.gcNetAmount.HeaderText = "WaxAmt";
            this.gcNetAmount.Name = "gcNetAmount";
            this.gcNetAmount.ReadOnly = true;
            this.gcNetAmount.Width = 80;
            // 
            // gcPcsI
            // 
            this.gcPcsI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsI.DataPropertyName = "Pcs";
            cellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle19.NullValue = null;
            this.gcPcsI.DefaultCellStyle = cellStyle19;
            this.gcPcsI.HeaderText = "Pc";
            this.gcPcsI.Name = "gcPcsI";
            this.gcPcsI.ReadOnly = true;
            this.gcPcsI.Width = 74;
            // 
            // gcPcRate
            // 
            this.gcPcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcRate.DataPropertyName = "Labour";
            this.gcPcRate.HeaderText = "Labour";
            this.gcPcRate.Name = "gcPcRate";
            this.gcPcRate.ReadOnly = true;
            this.gcPcRate.Width = 82;
            // 
            // gcAmountI
            // 
            this.gcAmountI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountI.DataPropertyName = "Amount";
            this.gcAmountI.HeaderText = "Amount";
            this.gcAmountI.Name = "gcAmountI";
            this.gcAmountI.ReadOnly = true;
            this.gcAmountI.Width = 82;
            // 
            // gcOrderDetailsI
            // 
            this.gcOrderDetailsI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderDetailsI.DataPropertyName = "OrderDetails";
            this.gcOrderDetailsI.HeaderText = "OrderDetails";
            this.gcOrderDetailsI.Name = "gcOrderDetailsI";
            this.gcOrderDetailsI.ReadOnly = true;
            this.gcOrderDetailsI.Visible = false;
            // 
            // gcNoteI
            // 
            this.gcNoteI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNoteI.DataPropertyName = "Note";
            this.gcNoteI.HeaderText = "Remark";
            this.gcNoteI.Name = "gcNoteI";
            this.gcNoteI.ReadOnly = true;
            this.gcNoteI.Width = 262;
            // 
            // gcCPGI
            // 
            this.gcCPGI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCPGI.DataPropertyName = "CPG";
            this.gcCPGI.HeaderText = "CPG";
            this.gcCPGI.Name = "gcCPGI";
            this.gcCPGI.ReadOnly = true;
            this.gcCPGI.Visible = false;
            // 
            // gcCatIDI
            // 
            this.gcCatIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCatIDI.DataPropertyName = "CatID";
            this.gcCatIDI.HeaderText = "CatID";
            this.gcCatIDI.Name = "gcCatIDI";
            this.gcCatIDI.ReadOnly = true;
            this.gcCatIDI.Visible = false;
            // 
            // gcCostUnitIDI
            // 
            this.gcCostUnitIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnitIDI.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDI.HeaderText = "CostUnitIDI";
            this.gcCostUnitIDI.Name = "gcCostUnitIDI";
            this.gcCostUnitIDI.ReadOnly = true;
            this.gcCostUnitIDI.Visible = false;
            // 
            // gcStockValueI
            // 
            this.gcStockValueI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockValueI.DataPropertyName = "StockValue";
            this.gcStockValueI.HeaderText = "StockValue";
            this.gcStockValueI.Name = "gcStockValueI";
            this.gcStockValueI.ReadOnly = true;
            this.gcStockValueI.Visible = false;
            // 
            // gcStockMUIDI
            // 
            this.gcStockMUIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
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
            this.gcDeleteI.Image = Properties.Resources.Inactive;
            this.gcDeleteI.Name = "gcDeleteI";
            this.gcDeleteI.ReadOnly = true;
            this.gcDeleteI.Width = 25;
            // 
            // cmbItemNameI
            // 
            this.cmbItemNameI.DropDownHeight = 500;
            this.cmbItemNameI.DropDownWidth = 500;
            this.cmbItemNameI.FormattingEnabled = true;
            this.cmbItemNameI.IntegralHeight = false;
            this.cmbItemNameI.Location = new System.Drawing.Point(109, 41);
            this.cmbItemNameI.Name = "cmbItemNameI";
            this.cmbItemNameI.Size = new System.Drawing.Size(223, 21);
            this.cmbItemNameI.TabIndex = 1;
            this.cmbItemNameI.Enter += new System.EventHandler(this.cmbItemNameI_Enter);
            this.cmbItemNameI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameI_KeyUp);
            this.cmbItemNameI.Leave += new System.EventHandler(this.cmbItemNameI_Leave);
            // 
            // txtTotalGrossI
            // 
            this.txtTotalGrossI.Enabled = false;
            this.txtTotalGrossI.Location = new System.Drawing.Point(336, 191);
            this.txtTotalGrossI.Name = "txtTotalGrossI";
            this.txtTotalGrossI.ReadOnly = true;
            this.txtTotalGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtTotalGrossI.TabIndex = 156;
            this.txtTotalGrossI.TabStop = false;
            this.txtTotalGrossI.Tag = "*";
            this.txtTotalGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMeltingMetal
            // 
            this.lblMeltingMetal.AutoSize = true;
            this.lblMeltingMetal.Location = new System.Drawing.Point(192, 21);
            this.lblMeltingMetal.Name = "lblMeltingMetal";
            this.lblMeltingMetal.Size = new System.Drawing.Size(58, 13);
            this.lblMeltingMetal.TabIndex = 154;
            this.lblMeltingMetal.Text = "Item Name";
            // 
            // txtAmountI
            // 
            this.txtAmountI.Enabled = false;
            this.txtAmountI.Location = new System.Drawing.Point(938, 41);
            this.txtAmountI.Name = "txtAmountI";
            this.txtAmountI.Size = new System.Drawing.Size(72, 20);
            this.txtAmountI.TabIndex = 10;
            this.txtAmountI.TabStop = false;
            this.txtAmountI.Tag = "*";
            this.txtAmountI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmountI_KeyPress);
            // 
            // grbTotalSummary
            // 
            this.grbTotalSummary.Controls.Add(this.txtGayanu);
            this.grbTotalSummary.Controls.Add(this.label22);
            this.grbTotalSummary.Controls.Add(this.txtRejectionAmt);
            this.grbTotalSummary.Controls.Add(this.label21);
            this.grbTotalSummary.Controls.Add(this.txtRejectionRate);
            this.grbTotalSummary.Controls.Add(this.txtRejectionPc);
            this.grbTotalSummary.Controls.Add(this.label5);
            this.grbTotalSummary.Controls.Add(this.label10);
            this.grbTotalSummary.Controls.Add(this.txtKasarWt);
            this.grbTotalSummary.Controls.Add(this.label17);
            this.grbTotalSummary.Controls.Add(this.pnlAdLess);
            this.grbTotalSummary.Controls.Add(this.pnlVadharo);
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
            this.grbTotalSummary.Location = new System.Drawing.Point(10, 487);
            this.grbTotalSummary.Name = "grbTotalSummary";
            this.grbTotalSummary.Size = new System.Drawing.Size(906, 138);
            this.grbTotalSummary.TabIndex = 10;
            this.grbTotalSummary.TabStop = false;
            this.grbTotalSummary.Text = "Total Summary";
            // 
            // txtGayanu
            // 
            this.txtGayanu.Location = new System.Drawing.Point(735, 49);
            this.txtGayanu.Name = "txtGayanu";
            this.txtGayanu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGayanu.Size = new System.Drawing.Size(84, 20);
            this.txtGayanu.TabIndex = 13;
            this.txtGayanu.Tag = "*";
            this.txtGayanu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGayanu.Leave += new System.EventHandler(this.txtGayanu_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(622, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 289;
            this.label22.Text = "Galavano Rate";
            // 
            // txtRejectionAmt
            // 
            this.txtRejectionAmt.Location = new System.Drawing.Point(735, 23);
            this.txtRejectionAmt.Name = "txtRejectionAmt";
            this.txtRejectionAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRejectionAmt.Size = new System.Drawing.Size(84, 20);
            this.txtRejectionAmt.TabIndex = 12;
            this.txtRejectionAmt.Tag = "*";
            this.txtRejectionAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(622, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 13);
            this.label21.TabIndex = 287;
            this.label21.Text = "Rejection Amt";
            // 
            // txtRejectionRate
            // 
            this.txtRejectionRate.Location = new System.Drawing.Point(527, 50);
            this.txtRejectionRate.Name = "txtRejectionRate";
            this.txtRejectionRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRejectionRate.Size = new System.Drawing.Size(84, 20);
            this.txtRejectionRate.TabIndex = 8;
            this.txtRejectionRate.Tag = "*";
            this.txtRejectionRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRejectionRate.Leave += new System.EventHandler(this.txtRejectionRate_Leave);
            // 
            // txtRejectionPc
            // 
            this.txtRejectionPc.Location = new System.Drawing.Point(527, 22);
            this.txtRejectionPc.Name = "txtRejectionPc";
            this.txtRejectionPc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRejectionPc.Size = new System.Drawing.Size(84, 20);
            this.txtRejectionPc.TabIndex = 7;
            this.txtRejectionPc.Tag = "*";
            this.txtRejectionPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRejectionPc.Leave += new System.EventHandler(this.txtRejectionPc_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(415, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 285;
            this.label5.Text = "Rejection";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(414, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 282;
            this.label10.Text = "Rejection Rate";
            // 
            // txtKasarWt
            // 
            this.txtKasarWt.Location = new System.Drawing.Point(527, 78);
            this.txtKasarWt.Name = "txtKasarWt";
            this.txtKasarWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKasarWt.Size = new System.Drawing.Size(84, 20);
            this.txtKasarWt.TabIndex = 9;
            this.txtKasarWt.Tag = "*";
            this.txtKasarWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtKasarWt.Leave += new System.EventHandler(this.txtKasar_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(414, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 279;
            this.label17.Text = "Kasar Wt";
            // 
            // pnlAdLess
            // 
            this.pnlAdLess.Controls.Add(this.chkAdLess);
            this.pnlAdLess.Location = new System.Drawing.Point(823, 74);
            this.pnlAdLess.Name = "pnlAdLess";
            this.pnlAdLess.Size = new System.Drawing.Size(154, 32);
            this.pnlAdLess.TabIndex = 1;
            this.pnlAdLess.Visible = false;
            // 
            // chkAdLess
            // 
            this.chkAdLess.AutoSize = true;
            this.chkAdLess.Location = new System.Drawing.Point(7, 6);
            this.chkAdLess.Name = "chkAdLess";
            this.chkAdLess.Size = new System.Drawing.Size(118, 17);
            this.chkAdLess.TabIndex = 0;
            this.chkAdLess.Tag = "*";
            this.chkAdLess.Text = "Ad Less While Sale";
            this.chkAdLess.UseVisualStyleBackColor = true;
            this.chkAdLess.CheckedChanged += new System.EventHandler(this.chkAdLess_CheckedChanged);
            // 
            // pnlVadharo
            // 
            this.pnlVadharo.Controls.Add(this.txtVadharo);
            this.pnlVadharo.Controls.Add(this.label8);
            this.pnlVadharo.Location = new System.Drawing.Point(823, 18);
            this.pnlVadharo.Name = "pnlVadharo";
            this.pnlVadharo.Size = new System.Drawing.Size(154, 29);
            this.pnlVadharo.TabIndex = 0;
            this.pnlVadharo.Visible = false;
            // 
            // txtVadharo
            // 
            this.txtVadharo.Location = new System.Drawing.Point(67, 6);
            this.txtVadharo.Name = "txtVadharo";
            this.txtVadharo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVadharo.Size = new System.Drawing.Size(84, 20);
            this.txtVadharo.TabIndex = 0;
            this.txtVadharo.Tag = "*";
            this.txtVadharo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVadharo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtVadharo.Leave += new System.EventHandler(this.txtVadharo_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 88;
            this.label8.Text = "Vadharo";
            // 
            // cmbAmountPer
            // 
            this.cmbAmountPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountPer.FormattingEnabled = true;
            this.cmbAmountPer.Items.AddRange(new object[] {
            "Credit",
            "Paid"});
            this.cmbAmountPer.Location = new System.Drawing.Point(619, 109);
            this.cmbAmountPer.Name = "cmbAmountPer";
            this.cmbAmountPer.Size = new System.Drawing.Size(68, 21);
            this.cmbAmountPer.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(415, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 271;
            this.label7.Text = "Total Amount";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(207, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 277;
            this.label13.Text = "Total Ret. Wt.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(527, 109);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(84, 20);
            this.txtTotalAmount.TabIndex = 10;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Tag = "*";
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalReturnWeight
            // 
            this.txtTotalReturnWeight.Enabled = false;
            this.txtTotalReturnWeight.Location = new System.Drawing.Point(326, 78);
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
            this.label14.Location = new System.Drawing.Point(10, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 274;
            this.label14.Text = "Total Issue Wt.";
            // 
            // txtTotalIssueWeight
            // 
            this.txtTotalIssueWeight.Enabled = false;
            this.txtTotalIssueWeight.Location = new System.Drawing.Point(119, 78);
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
            this.label6.Location = new System.Drawing.Point(10, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 267;
            this.label6.Text = "Wt. Diff.";
            // 
            // txtWeightDiff
            // 
            this.txtWeightDiff.Enabled = false;
            this.txtWeightDiff.Location = new System.Drawing.Point(119, 109);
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
            this.label3.Location = new System.Drawing.Point(414, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 266;
            this.label3.Text = "AD Scrap";
            this.label3.Visible = false;
            // 
            // txtTotalADScrap
            // 
            this.txtTotalADScrap.Enabled = false;
            this.txtTotalADScrap.Location = new System.Drawing.Point(527, 50);
            this.txtTotalADScrap.Name = "txtTotalADScrap";
            this.txtTotalADScrap.ReadOnly = true;
            this.txtTotalADScrap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalADScrap.Size = new System.Drawing.Size(84, 20);
            this.txtTotalADScrap.TabIndex = 265;
            this.txtTotalADScrap.Tag = "*";
            this.txtTotalADScrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalADScrap.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(415, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 263;
            this.label4.Text = "Scrap";
            this.label4.Visible = false;
            // 
            // txtTotalScrap
            // 
            this.txtTotalScrap.Enabled = false;
            this.txtTotalScrap.Location = new System.Drawing.Point(527, 22);
            this.txtTotalScrap.Name = "txtTotalScrap";
            this.txtTotalScrap.ReadOnly = true;
            this.txtTotalScrap.Size = new System.Drawing.Size(84, 20);
            this.txtTotalScrap.TabIndex = 264;
            this.txtTotalScrap.TabStop = false;
            this.txtTotalScrap.Tag = "*";
            this.txtTotalScrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalScrap.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 262;
            this.label2.Text = "Repair Weight";
            // 
            // txtTotalRepairWeight
            // 
            this.txtTotalRepairWeight.Enabled = false;
            this.txtTotalRepairWeight.Location = new System.Drawing.Point(326, 50);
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
            this.lblTotalIssueTouch.Location = new System.Drawing.Point(207, 26);
            this.lblTotalIssueTouch.Name = "lblTotalIssueTouch";
            this.lblTotalIssueTouch.Size = new System.Drawing.Size(79, 13);
            this.lblTotalIssueTouch.TabIndex = 260;
            this.lblTotalIssueTouch.Text = "Ex.Ret. Weight";
            this.lblTotalIssueTouch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalExReturnWeight
            // 
            this.txtTotalExReturnWeight.Enabled = false;
            this.txtTotalExReturnWeight.Location = new System.Drawing.Point(326, 22);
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
            this.lblTotalReturnWeight.Location = new System.Drawing.Point(10, 54);
            this.lblTotalReturnWeight.Name = "lblTotalReturnWeight";
            this.lblTotalReturnWeight.Size = new System.Drawing.Size(56, 13);
            this.lblTotalReturnWeight.TabIndex = 258;
            this.lblTotalReturnWeight.Text = "Total Loss";
            // 
            // txtTotalLoss
            // 
            this.txtTotalLoss.Enabled = false;
            this.txtTotalLoss.Location = new System.Drawing.Point(119, 50);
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
            this.lblTotalIssueWeight.Location = new System.Drawing.Point(10, 26);
            this.lblTotalIssueWeight.Name = "lblTotalIssueWeight";
            this.lblTotalIssueWeight.Size = new System.Drawing.Size(64, 13);
            this.lblTotalIssueWeight.TabIndex = 254;
            this.lblTotalIssueWeight.Text = "Item Weight";
            // 
            // txtTotalItemWeight
            // 
            this.txtTotalItemWeight.Enabled = false;
            this.txtTotalItemWeight.Location = new System.Drawing.Point(119, 22);
            this.txtTotalItemWeight.Name = "txtTotalItemWeight";
            this.txtTotalItemWeight.ReadOnly = true;
            this.txtTotalItemWeight.Size = new System.Drawing.Size(86, 20);
            this.txtTotalItemWeight.TabIndex = 0;
            this.txtTotalItemWeight.TabStop = false;
            this.txtTotalItemWeight.Tag = "*";
            this.txtTotalItemWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddKarigar
            // 
            this.btnAddKarigar.Image = Properties.Resources.AddOnTheFly_Icon;
            this.btnAddKarigar.Location = new System.Drawing.Point(618, 2);
            this.btnAddKarigar.Name = "btnAddKarigar";
            this.btnAddKarigar.Size = new System.Drawing.Size(28, 24);
            this.btnAddKarigar.TabIndex = 3;
            this.btnAddKarigar.TabStop = false;
            this.btnAddKarigar.Tag = "*";
            this.btnAddKarigar.UseVisualStyleBackColor = true;
            this.btnAddKarigar.Click += new System.EventHandler(this.btnAddKarigar_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(923, 504);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 117;
            this.lblStatus.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(1002, 500);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(266, 21);
            this.cmbStatus.TabIndex = 11;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(1002, 532);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(267, 60);
            this.txtRemarks.TabIndex = 12;
            this.txtRemarks.Tag = "*";
            // 
            // lblLotCmb
            // 
            this.lblLotCmb.AutoSize = true;
            this.lblLotCmb.Location = new System.Drawing.Point(649, 7);
            this.lblLotCmb.Name = "lblLotCmb";
            this.lblLotCmb.Size = new System.Drawing.Size(42, 13);
            this.lblLotCmb.TabIndex = 2;
            this.lblLotCmb.Text = "Lot No.";
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.DropDownHeight = 500;
            this.cmbLotNo.DropDownWidth = 100;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.IntegralHeight = false;
            this.cmbLotNo.Location = new System.Drawing.Point(708, 4);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(110, 21);
            this.cmbLotNo.TabIndex = 4;
            this.cmbLotNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbLotNo_KeyUp);
            this.cmbLotNo.Leave += new System.EventHandler(this.cmbLotNo_Leave);
            // 
            // grbReturn
            // 
            this.grbReturn.Controls.Add(this.pnlReturnLess);
            this.grbReturn.Controls.Add(this.btnAddRetWt);
            this.grbReturn.Controls.Add(this.lblRetBagWt);
            this.grbReturn.Controls.Add(this.txtBagWtR);
            this.grbReturn.Controls.Add(this.lblGhatSujj);
            this.grbReturn.Controls.Add(this.pnlReturnAD);
            this.grbReturn.Controls.Add(this.txtTotalNetR);
            this.grbReturn.Controls.Add(this.btnAddWeightReturn);
            this.grbReturn.Controls.Add(this.label15);
            this.grbReturn.Controls.Add(this.txtLessR);
            this.grbReturn.Controls.Add(this.label16);
            this.grbReturn.Controls.Add(this.txtNetR);
            this.grbReturn.Controls.Add(this.txtCostUnitID);
            this.grbReturn.Controls.Add(this.txtCatIDR);
            this.grbReturn.Controls.Add(this.lblTypeR);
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
            this.grbReturn.Location = new System.Drawing.Point(4, 269);
            this.grbReturn.Name = "grbReturn";
            this.grbReturn.Size = new System.Drawing.Size(1335, 218);
            this.grbReturn.TabIndex = 9;
            this.grbReturn.TabStop = false;
            // 
            // pnlReturnLess
            // 
            this.pnlReturnLess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReturnLess.Controls.Add(this.grdReturnLess);
            this.pnlReturnLess.Controls.Add(this.btnReturnLessWtSave);
            this.pnlReturnLess.Controls.Add(this.panelReturnLessItem);
            this.pnlReturnLess.Controls.Add(this.btnReturnLessWtClose);
            this.pnlReturnLess.Location = new System.Drawing.Point(399, 64);
            this.pnlReturnLess.Name = "pnlReturnLess";
            this.pnlReturnLess.Size = new System.Drawing.Size(296, 150);
            this.pnlReturnLess.TabIndex = 532;
            this.pnlReturnLess.Visible = false;
            // 
            // grdReturnLess
            // 
            this.grdReturnLess.AllowUserToAddRows = false;
            this.grdReturnLess.AllowUserToDeleteRows = false;
            cellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle20.BackColor = System.Drawing.SystemColors.Control;
            cellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturnLess.ColumnHeadersDefaultCellStyle = cellStyle20;
            this.grdReturnLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturnLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessReturn,
            this.gcWtPerBagLessReturn,
            this.gcBagWtLessReturn,
            this.gcDeleteReturnLess});
            cellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle21.BackColor = System.Drawing.SystemColors.Window;
            cellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReturnLess.DefaultCellStyle = cellStyle21;
            this.grdReturnLess.Location = new System.Drawing.Point(12, 42);
            this.grdReturnLess.Name = "grdReturnLess";
            this.grdReturnLess.ReadOnly = true;
            this.grdReturnLess.RowHeadersVisible = false;
            this.grdReturnLess.Size = new System.Drawing.Size(276, 77);
            this.grdReturnLess.TabIndex = 4;
            this.grdReturnLess.TabStop = false;
            this.grdReturnLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturnLess_CellDoubleClick);
            // 
            // gcBagsLessReturn
            // 
            this.gcBagsLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBagsLessReturn.DataPropertyName = "Bags";
            cellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle22.Format = "N0";
            cellStyle22.NullValue = null;
            this.gcBagsLessReturn.DefaultCellStyle = cellStyle22;
            this.gcBagsLessReturn.HeaderText = "Bags";
            this.gcBagsLessReturn.Name = "gcBagsLessReturn";
            this.gcBagsLessReturn.ReadOnly = true;
            // 
            // gcWtPerBagLessReturn
            // 
            this.gcWtPerBagLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessReturn.DataPropertyName = "WtPerBag";
            cellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle23.Format = "N3";
            cellStyle23.NullValue = null;
            this.gcWtPerBagLessReturn.DefaultCellStyle = cellStyle23;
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
            cellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle24.Format = "N3";
            cellStyle24.NullValue = null;
            this.gcBagWtLessReturn.DefaultCellStyle = cellStyle24;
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
            this.gcDeleteReturnLess.Image = Properties.Resources.Inactive;
            this.gcDeleteReturnLess.Name = "gcDeleteReturnLess";
            this.gcDeleteReturnLess.ReadOnly = true;
            this.gcDeleteReturnLess.Width = 25;
            // 
            // btnReturnLessWtSave
            // 
            this.btnReturnLessWtSave.Location = new System.Drawing.Point(40, 123);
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
            this.txtReturnBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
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
            this.btnReturnLessWtClose.Location = new System.Drawing.Point(163, 123);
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
            this.btnAddRetWt.Image = Properties.Resources.AddOnTheFly_Icon;
            this.btnAddRetWt.Location = new System.Drawing.Point(566, 36);
            this.btnAddRetWt.Name = "btnAddRetWt";
            this.btnAddRetWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddRetWt.TabIndex = 4;
            this.btnAddRetWt.UseVisualStyleBackColor = true;
            this.btnAddRetWt.Click += new System.EventHandler(this.btnAddRetWt_Click);
            // 
            // lblRetBagWt
            // 
            this.lblRetBagWt.AutoSize = true;
            this.lblRetBagWt.Location = new System.Drawing.Point(603, 18);
            this.lblRetBagWt.Name = "lblRetBagWt";
            this.lblRetBagWt.Size = new System.Drawing.Size(43, 13);
            this.lblRetBagWt.TabIndex = 531;
            this.lblRetBagWt.Text = "Bag Wt";
            this.lblRetBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtR
            // 
            this.txtBagWtR.Enabled = false;
            this.txtBagWtR.Location = new System.Drawing.Point(594, 38);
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
            this.lblGhatSujj.Visible = false;
            // 
            // pnlReturnAD
            // 
            this.pnlReturnAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReturnAD.Controls.Add(this.btnReturnADWtSave);
            this.pnlReturnAD.Controls.Add(this.panelReturnADItem);
            this.pnlReturnAD.Controls.Add(this.grdReturnAD);
            this.pnlReturnAD.Controls.Add(this.btnReturnADWtClose);
            this.pnlReturnAD.Location = new System.Drawing.Point(694, 64);
            this.pnlReturnAD.Name = "pnlReturnAD";
            this.pnlReturnAD.Size = new System.Drawing.Size(296, 150);
            this.pnlReturnAD.TabIndex = 527;
            this.pnlReturnAD.Visible = false;
            // 
            // btnReturnADWtSave
            // 
            this.btnReturnADWtSave.Location = new System.Drawing.Point(40, 121);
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
            this.cmbReturnADItem.TabIndex = 7;
            // 
            // txtReturnADWeight
            // 
            this.txtReturnADWeight.Location = new System.Drawing.Point(115, 7);
            this.txtReturnADWeight.Name = "txtReturnADWeight";
            this.txtReturnADWeight.Size = new System.Drawing.Size(78, 20);
            this.txtReturnADWeight.TabIndex = 5;
            this.txtReturnADWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnADWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            // 
            // txtReturnADPc
            // 
            this.txtReturnADPc.Location = new System.Drawing.Point(195, 7);
            this.txtReturnADPc.Name = "txtReturnADPc";
            this.txtReturnADPc.Size = new System.Drawing.Size(57, 20);
            this.txtReturnADPc.TabIndex = 6;
            this.txtReturnADPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnADPc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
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
            cellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle25.BackColor = System.Drawing.SystemColors.Control;
            cellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturnAD.ColumnHeadersDefaultCellStyle = cellStyle25;
            this.grdReturnAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturnAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessAD,
            this.gcItemNameLessReturn,
            this.gcWeightLessReturn,
            this.gcPcLessReturn,
            this.gcDeleteReturnAD});
            cellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle26.BackColor = System.Drawing.SystemColors.Window;
            cellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReturnAD.DefaultCellStyle = cellStyle26;
            this.grdReturnAD.Location = new System.Drawing.Point(12, 42);
            this.grdReturnAD.Name = "grdReturnAD";
            this.grdReturnAD.ReadOnly = true;
            this.grdReturnAD.RowHeadersVisible = false;
            this.grdReturnAD.Size = new System.Drawing.Size(276, 76);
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
            cellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle27.Format = "N0";
            cellStyle27.NullValue = null;
            this.gcItemNameLessReturn.DefaultCellStyle = cellStyle27;
            this.gcItemNameLessReturn.HeaderText = "Item";
            this.gcItemNameLessReturn.Name = "gcItemNameLessReturn";
            this.gcItemNameLessReturn.ReadOnly = true;
            // 
            // gcWeightLessReturn
            // 
            this.gcWeightLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessReturn.DataPropertyName = "Weight";
            cellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle28.Format = "N3";
            cellStyle28.NullValue = null;
            this.gcWeightLessReturn.DefaultCellStyle = cellStyle28;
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
            cellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            cellStyle29.Format = "N3";
            cellStyle29.NullValue = null;
            this.gcPcLessReturn.DefaultCellStyle = cellStyle29;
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
            this.gcDeleteReturnAD.Image = Properties.Resources.Inactive;
            this.gcDeleteReturnAD.Name = "gcDeleteReturnAD";
            this.gcDeleteReturnAD.ReadOnly = true;
            this.gcDeleteReturnAD.Width = 25;
            // 
            // btnReturnADWtClose
            // 
            this.btnReturnADWtClose.Location = new System.Drawing.Point(163, 121);
            this.btnReturnADWtClose.Name = "btnReturnADWtClose";
            this.btnReturnADWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnReturnADWtClose.TabIndex = 6;
            this.btnReturnADWtClose.Tag = "*";
            this.btnReturnADWtClose.Text = "Close";
            this.btnReturnADWtClose.UseVisualStyleBackColor = true;
            // 
            // txtTotalNetR
            // 
            this.txtTotalNetR.Enabled = false;
            this.txtTotalNetR.Location = new System.Drawing.Point(673, 192);
            this.txtTotalNetR.Name = "txtTotalNetR";
            this.txtTotalNetR.ReadOnly = true;
            this.txtTotalNetR.Size = new System.Drawing.Size(79, 20);
            this.txtTotalNetR.TabIndex = 526;
            this.txtTotalNetR.Tag = "*";
            this.txtTotalNetR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddWeightReturn
            // 
            this.btnAddWeightReturn.Image = Properties.Resources.AddOnTheFly_Icon;
            this.btnAddWeightReturn.Location = new System.Drawing.Point(463, 108);
            this.btnAddWeightReturn.Name = "btnAddWeightReturn";
            this.btnAddWeightReturn.Size = new System.Drawing.Size(25, 24);
            this.btnAddWeightReturn.TabIndex = 522;
            this.btnAddWeightReturn.UseVisualStyleBackColor = true;
            this.btnAddWeightReturn.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(503, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 525;
            this.label15.Text = "AD Wt";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Visible = false;
            // 
            // txtLessR
            // 
            this.txtLessR.Location = new System.Drawing.Point(488, 136);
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
            this.label16.Location = new System.Drawing.Point(688, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 524;
            this.label16.Text = "Net";
            // 
            // txtNetR
            // 
            this.txtNetR.Enabled = false;
            this.txtNetR.Location = new System.Drawing.Point(673, 38);
            this.txtNetR.Name = "txtNetR";
            this.txtNetR.ReadOnly = true;
            this.txtNetR.Size = new System.Drawing.Size(79, 20);
            this.txtNetR.TabIndex = 6;
            this.txtNetR.TabStop = false;
            this.txtNetR.Tag = "*";
            this.txtNetR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCostUnitID
            // 
            this.txtCostUnitID.Enabled = false;
            this.txtCostUnitID.Location = new System.Drawing.Point(238, 193);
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
            this.txtCatIDR.Location = new System.Drawing.Point(173, 193);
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
            // lblTypeR
            // 
            this.lblTypeR.AutoSize = true;
            this.lblTypeR.Location = new System.Drawing.Point(124, 15);
            this.lblTypeR.Name = "lblTypeR";
            this.lblTypeR.Size = new System.Drawing.Size(31, 13);
            this.lblTypeR.TabIndex = 515;
            this.lblTypeR.Text = "Type";
            // 
            // dtpDateR
            // 
            this.dtpDateR.CustomFormat = "dd/MM/yyyy";
            this.dtpDateR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateR.Location = new System.Drawing.Point(6, 36);
            this.dtpDateR.Name = "dtpDateR";
            this.dtpDateR.Size = new System.Drawing.Size(100, 20);
            this.dtpDateR.TabIndex = 0;
            this.dtpDateR.TabStop = false;
            // 
            // txtTotalAmountR
            // 
            this.txtTotalAmountR.Enabled = false;
            this.txtTotalAmountR.Location = new System.Drawing.Point(1234, 192);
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
            this.txtTotalGhatR.Location = new System.Drawing.Point(830, 192);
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
            this.txtTotalPcR.Location = new System.Drawing.Point(755, 192);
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
            "Ex.Ret.   ",
            "Repair",
            "AD Scrap",
            "Item(F)"});
            this.cmbTypeR.Location = new System.Drawing.Point(108, 36);
            this.cmbTypeR.Name = "cmbTypeR";
            this.cmbTypeR.Size = new System.Drawing.Size(82, 21);
            this.cmbTypeR.TabIndex = 1;
            this.cmbTypeR.SelectedIndexChanged += new System.EventHandler(this.cmbTypeR_SelectedIndexChanged);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(231, 16);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(58, 13);
            this.lblItem.TabIndex = 500;
            this.lblItem.Text = "Item Name";
            // 
            // cmbItemNameR
            // 
            this.cmbItemNameR.DropDownHeight = 300;
            this.cmbItemNameR.DropDownWidth = 500;
            this.cmbItemNameR.FormattingEnabled = true;
            this.cmbItemNameR.IntegralHeight = false;
            this.cmbItemNameR.Location = new System.Drawing.Point(192, 37);
            this.cmbItemNameR.Name = "cmbItemNameR";
            this.cmbItemNameR.Size = new System.Drawing.Size(304, 21);
            this.cmbItemNameR.TabIndex = 2;
            this.cmbItemNameR.Enter += new System.EventHandler(this.cmbItemNameR_Enter);
            this.cmbItemNameR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameR_KeyUp);
            this.cmbItemNameR.Leave += new System.EventHandler(this.cmbItemNameR_Leave);
            // 
            // txtPcR
            // 
            this.txtPcR.Location = new System.Drawing.Point(755, 38);
            this.txtPcR.Name = "txtPcR";
            this.txtPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcR.Size = new System.Drawing.Size(73, 20);
            this.txtPcR.TabIndex = 7;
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
            this.pnlExternal.Location = new System.Drawing.Point(1064, 13);
            this.pnlExternal.Name = "pnlExternal";
            this.pnlExternal.Size = new System.Drawing.Size(237, 50);
            this.pnlExternal.TabIndex = 11;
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
            this.txtAmountR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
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
            this.lblPc.Location = new System.Drawing.Point(774, 17);
            this.lblPc.Name = "lblPc";
            this.lblPc.Size = new System.Drawing.Size(20, 13);
            this.lblPc.TabIndex = 498;
            this.lblPc.Text = "Pc";
            // 
            // btnAddReturn
            // 
            this.btnAddReturn.Location = new System.Drawing.Point(1305, 37);
            this.btnAddReturn.Name = "btnAddReturn";
            this.btnAddReturn.Size = new System.Drawing.Size(25, 22);
            this.btnAddReturn.TabIndex = 12;
            this.btnAddReturn.UseVisualStyleBackColor = true;
            this.btnAddReturn.Click += new System.EventHandler(this.btnAddReturn_Click);
            // 
            // lblGhat
            // 
            this.lblGhat.AutoSize = true;
            this.lblGhat.Location = new System.Drawing.Point(992, 17);
            this.lblGhat.Name = "lblGhat";
            this.lblGhat.Size = new System.Drawing.Size(57, 13);
            this.lblGhat.TabIndex = 104;
            this.lblGhat.Text = "Total Ghat";
            // 
            // txtGhatR
            // 
            this.txtGhatR.Enabled = false;
            this.txtGhatR.Location = new System.Drawing.Point(991, 37);
            this.txtGhatR.Name = "txtGhatR";
            this.txtGhatR.ReadOnly = true;
            this.txtGhatR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGhatR.Size = new System.Drawing.Size(68, 20);
            this.txtGhatR.TabIndex = 10;
            this.txtGhatR.Tag = "*";
            this.txtGhatR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGhatUnit
            // 
            this.lblGhatUnit.AutoSize = true;
            this.lblGhatUnit.Location = new System.Drawing.Point(923, 17);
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
            this.cmbGhatUnitR.Location = new System.Drawing.Point(899, 37);
            this.cmbGhatUnitR.Margin = new System.Windows.Forms.Padding(2);
            this.cmbGhatUnitR.Name = "cmbGhatUnitR";
            this.cmbGhatUnitR.Size = new System.Drawing.Size(91, 21);
            this.cmbGhatUnitR.TabIndex = 9;
            this.cmbGhatUnitR.Leave += new System.EventHandler(this.cmbGhatUnitR_Leave);
            // 
            // lblGhatMg
            // 
            this.lblGhatMg.AutoSize = true;
            this.lblGhatMg.Location = new System.Drawing.Point(838, 17);
            this.lblGhatMg.Name = "lblGhatMg";
            this.lblGhatMg.Size = new System.Drawing.Size(30, 13);
            this.lblGhatMg.TabIndex = 1;
            this.lblGhatMg.Text = "Ghat";
            // 
            // txtGhatInMgR
            // 
            this.txtGhatInMgR.Location = new System.Drawing.Point(830, 38);
            this.txtGhatInMgR.Name = "txtGhatInMgR";
            this.txtGhatInMgR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGhatInMgR.Size = new System.Drawing.Size(68, 20);
            this.txtGhatInMgR.TabIndex = 8;
            this.txtGhatInMgR.Tag = "*";
            this.txtGhatInMgR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGhatInMgR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtGhatInMgR.Leave += new System.EventHandler(this.txtGhatInMgR_Leave);
            // 
            // txtTotalGrossR
            // 
            this.txtTotalGrossR.Enabled = false;
            this.txtTotalGrossR.Location = new System.Drawing.Point(499, 192);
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
            this.grdReturn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            cellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle30.BackColor = System.Drawing.SystemColors.Control;
            cellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturn.ColumnHeadersDefaultCellStyle = cellStyle30;
            this.grdReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIRDateR,
            this.gcRetTypeIDR,
            this.gcRetTypeNameR,
            this.gcItemIDR,
            this.gcItemNameR,
            this.gcGrossR,
            this.gcLessR,
            this.gcLessStringR,
            this.gcNetR,
            this.gcPcsR,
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
            this.gcCostUnitIDR,
            this.gcMetalTypeIDR,
            this.gcUsedWtR,
            this.gcStockValueR,
            this.gcStockMUIDR,
            this.gcDeleteR});
            this.grdReturn.Location = new System.Drawing.Point(4, 67);
            this.grdReturn.Name = "grdReturn";
            this.grdReturn.ReadOnly = true;
            this.grdReturn.RowHeadersVisible = false;
            this.grdReturn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReturn.Size = new System.Drawing.Size(1325, 120);
            this.grdReturn.TabIndex = 13;
            this.grdReturn.TabStop = false;
            this.grdReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturn_CellDoubleClick);
            // 
            // gcIRDateR
            // 
            this.gcIRDateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateR.DataPropertyName = "IRDate";
            cellStyle31.Format = "dd/MM/yyyy";
            this.gcIRDateR.DefaultCellStyle = cellStyle31;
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
            cellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossR.DefaultCellStyle = cellStyle32;
            this.gcGrossR.HeaderText = "Gross";
            this.gcGrossR.MinimumWidth = 100;
            this.gcGrossR.Name = "gcGrossR";
            this.gcGrossR.ReadOnly = true;
            // 
            // gcLessR
            // 
            this.gcLessR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessR.DataPropertyName = "Less";
            cellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessR.DefaultCellStyle = cellStyle33;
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
            cellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetR.DefaultCellStyle = cellStyle34;
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.ReadOnly = true;
            this.gcNetR.Width = 80;
            // 
            // gcPcsR
            // 
            this.gcPcsR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsR.DataPropertyName = "Pcs";
            cellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPcsR.DefaultCellStyle = cellStyle35;
            this.gcPcsR.HeaderText = "Pc";
            this.gcPcsR.MinimumWidth = 70;
            this.gcPcsR.Name = "gcPcsR";
            this.gcPcsR.ReadOnly = true;
            this.gcPcsR.Width = 70;
            // 
            // gcGhatInMLR
            // 
            this.gcGhatInMLR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatInMLR.DataPropertyName = "GhatInML";
            cellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatInMLR.DefaultCellStyle = cellStyle36;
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
            cellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatR.DefaultCellStyle = cellStyle37;
            this.gcGhatR.HeaderText = "T.Gh";
            this.gcGhatR.MinimumWidth = 70;
            this.gcGhatR.Name = "gcGhatR";
            this.gcGhatR.ReadOnly = true;
            this.gcGhatR.Width = 70;
            // 
            // gcLabourR
            // 
            this.gcLabourR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourR.DataPropertyName = "Labour";
            cellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabourR.DefaultCellStyle = cellStyle38;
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
            cellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmountR.DefaultCellStyle = cellStyle39;
            this.gcAmountR.HeaderText = "Amount";
            this.gcAmountR.Name = "gcAmountR";
            this.gcAmountR.ReadOnly = true;
            this.gcAmountR.Width = 80;
            // 
            // gcCPGR
            // 
            this.gcCPGR.DataPropertyName = "CPG";
            cellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCPGR.DefaultCellStyle = cellStyle40;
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
            // gcCostUnitIDR
            // 
            this.gcCostUnitIDR.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDR.HeaderText = "CostUnitID";
            this.gcCostUnitIDR.Name = "gcCostUnitIDR";
            this.gcCostUnitIDR.ReadOnly = true;
            this.gcCostUnitIDR.Visible = false;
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
            // gcDeleteR
            // 
            this.gcDeleteR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteR.HeaderText = "";
            this.gcDeleteR.Image = Properties.Resources.Inactive;
            this.gcDeleteR.MinimumWidth = 25;
            this.gcDeleteR.Name = "gcDeleteR";
            this.gcDeleteR.ReadOnly = true;
            this.gcDeleteR.Width = 25;
            // 
            // lblRecDate
            // 
            this.lblRecDate.AutoSize = true;
            this.lblRecDate.Location = new System.Drawing.Point(28, 17);
            this.lblRecDate.Name = "lblRecDate";
            this.lblRecDate.Size = new System.Drawing.Size(30, 13);
            this.lblRecDate.TabIndex = 59;
            this.lblRecDate.Text = "Date";
            // 
            // txtGrossR
            // 
            this.txtGrossR.Location = new System.Drawing.Point(499, 38);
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
            this.lblRetWeight.Location = new System.Drawing.Point(516, 16);
            this.lblRetWeight.Name = "lblRetWeight";
            this.lblRetWeight.Size = new System.Drawing.Size(34, 13);
            this.lblRetWeight.TabIndex = 28;
            this.lblRetWeight.Text = "Gross";
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(437, 4);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(178, 21);
            this.cmbKarigar.TabIndex = 2;
            this.cmbKarigar.Tag = "*";
            this.cmbKarigar.SelectedIndexChanged += new System.EventHandler(this.cmbKarigar_SelectedIndexChanged);
            this.cmbKarigar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigar_KeyUp);
            this.cmbKarigar.Leave += new System.EventHandler(this.cmbKarigar_Leave);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(213, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(152, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // txtProcessNo
            // 
            this.txtProcessNo.Enabled = false;
            this.txtProcessNo.Location = new System.Drawing.Point(88, 3);
            this.txtProcessNo.Name = "txtProcessNo";
            this.txtProcessNo.ReadOnly = true;
            this.txtProcessNo.Size = new System.Drawing.Size(89, 20);
            this.txtProcessNo.TabIndex = 0;
            this.txtProcessNo.TabStop = false;
            this.txtProcessNo.Tag = "*";
            this.txtProcessNo.TextChanged += new System.EventHandler(this.txtProcessNo_TextChanged);
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(369, 7);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(40, 13);
            this.lblKarigar.TabIndex = 0;
            this.lblKarigar.Text = "Karigar";
            this.lblKarigar.Click += new System.EventHandler(this.lblKarigar_Click);
            // 
            // lblLotDate
            // 
            this.lblLotDate.AutoSize = true;
            this.lblLotDate.Location = new System.Drawing.Point(179, 6);
            this.lblLotDate.Name = "lblLotDate";
            this.lblLotDate.Size = new System.Drawing.Size(30, 13);
            this.lblLotDate.TabIndex = 29;
            this.lblLotDate.Text = "Date";
            this.lblLotDate.Click += new System.EventHandler(this.lblLotDate_Click);
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(9, 6);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(65, 13);
            this.lblLotNo.TabIndex = 28;
            this.lblLotNo.Text = "Process No.";
            this.lblLotNo.Click += new System.EventHandler(this.lblLotNo_Click);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(923, 535);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 58;
            this.lblRemarks.Text = "Remarks";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1147, 643);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1021, 644);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(142, 697);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 70;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(29, 698);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1259, 697);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 72;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.grdSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.dtpToDateSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.lblToDateSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.dtpFromDateSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.lblFromDateSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.cmbKarigarSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.lblKarigarSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.cmbProcessNoSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.btnSearch);
            ((System.Windows.Forms.Control)this.pnlSearch).Controls.Add(this.lblLotNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.pnlSearch).Location = new System.Drawing.Point(6, 25);
            ((System.Windows.Forms.Control)this.pnlSearch).Name = "pnlSearch";
            ((System.Windows.Forms.Control)this.pnlSearch).Size = new System.Drawing.Size(1366, 27);
            ((System.Windows.Forms.Control)this.pnlSearch).TabIndex = 74;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            cellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = cellStyle41;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            cellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle42.BackColor = System.Drawing.SystemColors.Control;
            cellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = cellStyle42;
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
            cellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle43.BackColor = System.Drawing.SystemColors.Window;
            cellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = cellStyle43;
            this.grdSearch.Location = new System.Drawing.Point(10, 95);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            cellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle44.BackColor = System.Drawing.SystemColors.Control;
            cellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = cellStyle44;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(1327, 295);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = ((System.Drawing.Image)(resources.GetObject("gcEdit.Image")));
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            // 
            // gcDeleteSearch
            // 
            this.gcDeleteSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteSearch.HeaderText = "";
            this.gcDeleteSearch.Image = Properties.Resources.Inactive;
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
            cellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle45.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = cellStyle45;
            this.gcProcessDate.HeaderText = "Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            // 
            // gcProcessNo
            // 
            this.gcProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            cellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = cellStyle46;
            this.gcProcessNo.HeaderText = "Proc. No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            this.gcProcessNo.Width = 80;
            // 
            // gcLotNo
            // 
            this.gcLotNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLotNo.DataPropertyName = "LotNo";
            cellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLotNo.DefaultCellStyle = cellStyle47;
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
            cellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcName.DefaultCellStyle = cellStyle48;
            this.gcName.HeaderText = "Karigar";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcTotalIssueWt
            // 
            this.gcTotalIssueWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalIssueWt.DataPropertyName = "TotalIssueWt";
            cellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalIssueWt.DefaultCellStyle = cellStyle49;
            this.gcTotalIssueWt.HeaderText = "Issue Wt";
            this.gcTotalIssueWt.Name = "gcTotalIssueWt";
            this.gcTotalIssueWt.ReadOnly = true;
            // 
            // gcTotalRetWt
            // 
            this.gcTotalRetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalRetWt.DataPropertyName = "TotalRetWt";
            cellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalRetWt.DefaultCellStyle = cellStyle50;
            this.gcTotalRetWt.HeaderText = "Ret. Wt";
            this.gcTotalRetWt.Name = "gcTotalRetWt";
            this.gcTotalRetWt.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            cellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = cellStyle51;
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
            cellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcStatus.DefaultCellStyle = cellStyle52;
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
            this.gcPrint.Image = ((System.Drawing.Image)(resources.GetObject("gcPrint.Image")));
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.Checked = false;
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(362, 65);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(100, 20);
            this.dtpToDateSearch.TabIndex = 3;
            // 
            // lblToDateSearch
            // 
            this.lblToDateSearch.AutoSize = true;
            this.lblToDateSearch.Location = new System.Drawing.Point(284, 69);
            this.lblToDateSearch.Name = "lblToDateSearch";
            this.lblToDateSearch.Size = new System.Drawing.Size(46, 13);
            this.lblToDateSearch.TabIndex = 208;
            this.lblToDateSearch.Text = "To Date";
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.Checked = false;
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(88, 65);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(100, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            // 
            // lblFromDateSearch
            // 
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(10, 69);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 0;
            this.lblFromDateSearch.Text = "From Date";
            // 
            // cmbKarigarSearch
            // 
            this.cmbKarigarSearch.FormattingEnabled = true;
            this.cmbKarigarSearch.Location = new System.Drawing.Point(362, 33);
            this.cmbKarigarSearch.Name = "cmbKarigarSearch";
            this.cmbKarigarSearch.Size = new System.Drawing.Size(282, 21);
            this.cmbKarigarSearch.TabIndex = 1;
            this.cmbKarigarSearch.Tag = "*";
            // 
            // lblKarigarSearch
            // 
            this.lblKarigarSearch.AutoSize = true;
            this.lblKarigarSearch.Location = new System.Drawing.Point(284, 36);
            this.lblKarigarSearch.Name = "lblKarigarSearch";
            this.lblKarigarSearch.Size = new System.Drawing.Size(40, 13);
            this.lblKarigarSearch.TabIndex = 108;
            this.lblKarigarSearch.Text = "Karigar";
            // 
            // cmbProcessNoSearch
            // 
            this.cmbProcessNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbProcessNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProcessNoSearch.FormattingEnabled = true;
            this.cmbProcessNoSearch.Location = new System.Drawing.Point(88, 33);
            this.cmbProcessNoSearch.Name = "cmbProcessNoSearch";
            this.cmbProcessNoSearch.Size = new System.Drawing.Size(100, 21);
            this.cmbProcessNoSearch.TabIndex = 0;
            this.cmbProcessNoSearch.Tag = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1229, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblLotNoSearch
            // 
            this.lblLotNoSearch.AutoSize = true;
            this.lblLotNoSearch.Location = new System.Drawing.Point(10, 36);
            this.lblLotNoSearch.Name = "lblLotNoSearch";
            this.lblLotNoSearch.Size = new System.Drawing.Size(65, 13);
            this.lblLotNoSearch.TabIndex = 106;
            this.lblLotNoSearch.Tag = "";
            this.lblLotNoSearch.Text = "Process No.";
            this.lblLotNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.btnSendSMS.Location = new System.Drawing.Point(250, 697);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 25);
            this.btnSendSMS.TabIndex = 231;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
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
            // btnWhatsapp
            // 
            this.btnWhatsapp.Enabled = false;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(638, 703);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 243;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // frmCastingProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 752);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "frmCastingProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Activated += new System.EventHandler(this.frmCastingProcess_Activated);
            this.Load += new System.EventHandler(this.frmCastingProcessMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem2Group_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grbIssue.ResumeLayout(false);
            this.grbIssue.PerformLayout();
            this.pnlOrder.ResumeLayout(false);
            this.panelOrderItem.ResumeLayout(false);
            this.panelOrderItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).EndInit();
            this.pnlIssueAD.ResumeLayout(false);
            this.panelIssueADItem.ResumeLayout(false);
            this.panelIssueADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).EndInit();
            this.pnlIssueBagWt.ResumeLayout(false);
            this.panelIssueLessItem.ResumeLayout(false);
            this.panelIssueLessItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).EndInit();
            this.pnlLot.ResumeLayout(false);
            this.pnlLot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
            this.grbTotalSummary.ResumeLayout(false);
            this.grbTotalSummary.PerformLayout();
            this.pnlAdLess.ResumeLayout(false);
            this.pnlAdLess.PerformLayout();
            this.pnlVadharo.ResumeLayout(false);
            this.pnlVadharo.PerformLayout();
            this.grbReturn.ResumeLayout(false);
            this.grbReturn.PerformLayout();
            this.pnlReturnLess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnLess)).EndInit();
            this.panelReturnLessItem.ResumeLayout(false);
            this.panelReturnLessItem.PerformLayout();
            this.pnlReturnAD.ResumeLayout(false);
            this.panelReturnADItem.ResumeLayout(false);
            this.panelReturnADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturnAD)).EndInit();
            this.pnlExternal.ResumeLayout(false);
            this.pnlExternal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReturn)).EndInit();
            this.cmReceiptGridMenu.ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlSearch).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlSearch).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.cmSMS.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
