using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.CollapsiblePanel;
namespace FentaNia.LanvaRio
{
    public partial class frmVibratorProcess : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FentaNia.LanvaRio.frmVibratorProcess));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.chkReturn = new System.Windows.Forms.CheckBox();
            this.btnAddLotNo = new System.Windows.Forms.Button();
            this.grbIssue = new System.Windows.Forms.GroupBox();
            this.txtPcI = new System.Windows.Forms.TextBox();
            this.lblIssuePc = new System.Windows.Forms.Label();
            this.lblStockValueI = new System.Windows.Forms.Label();
            this.txtStockValueI = new System.Windows.Forms.TextBox();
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
            this.txtTotalNetI = new System.Windows.Forms.TextBox();
            this.btnAddWeightIssue = new System.Windows.Forms.Button();
            this.lblBagWt = new System.Windows.Forms.Label();
            this.txtLessI = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNetI = new System.Windows.Forms.TextBox();
            this.txtCpgI = new System.Windows.Forms.TextBox();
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
            this.txtTouchI = new System.Windows.Forms.TextBox();
            this.txtFineI = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.lblTouch = new System.Windows.Forms.Label();
            this.btnpopupLesswt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemarkI = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpDateI = new System.Windows.Forms.DateTimePicker();
            this.txtTotalPcI = new System.Windows.Forms.TextBox();
            this.btnAddDetails = new System.Windows.Forms.Button();
            this.txtAvgTouchI = new System.Windows.Forms.TextBox();
            this.txtGrossI = new System.Windows.Forms.TextBox();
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
            this.txtTotalFineI = new System.Windows.Forms.TextBox();
            this.cmbItemNameI = new System.Windows.Forms.ComboBox();
            this.txtTotalGrossI = new System.Windows.Forms.TextBox();
            this.lblMeltingMetal = new System.Windows.Forms.Label();
            this.grbTotalSummary = new System.Windows.Forms.GroupBox();
            this.cmbFineDiffPer = new System.Windows.Forms.ComboBox();
            this.cmbWtDiffPer = new System.Windows.Forms.ComboBox();
            this.txtKasarWt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbAmountPer = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtTotalReturnWeight = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTotalIssueWeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFineDiff = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWeightDiff = new System.Windows.Forms.TextBox();
            this.btnAddKarigar = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblLotCmb = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.grbReturn = new System.Windows.Forms.GroupBox();
            this.txtPcR = new System.Windows.Forms.TextBox();
            this.lblPc = new System.Windows.Forms.Label();
            this.txtGhat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.txtTotalFineR = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDateR = new System.Windows.Forms.DateTimePicker();
            this.txtTotalAmountR = new System.Windows.Forms.TextBox();
            this.cmbTypeR = new System.Windows.Forms.ComboBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.cmbItemNameR = new System.Windows.Forms.ComboBox();
            this.pnlExternal = new System.Windows.Forms.Panel();
            this.lblPerLabor = new System.Windows.Forms.Label();
            this.txtAmountR = new System.Windows.Forms.TextBox();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.cmbLaborPerR = new System.Windows.Forms.ComboBox();
            this.txtLaborR = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.btnAddReturn = new System.Windows.Forms.Button();
            this.txtAvgTouchR = new System.Windows.Forms.TextBox();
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
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.onlyIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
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
            this.pnlIssueBagWt.SuspendLayout();
            this.panelIssueLessItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).BeginInit();
            this.pnlIssueAD.SuspendLayout();
            this.panelIssueADItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).BeginInit();
            this.pnlOrder.SuspendLayout();
            this.panelOrderItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
            this.grbTotalSummary.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(1112, 622);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint_1);
            // 
            // chkReturn
            // 
            this.chkReturn.AutoSize = true;
            this.chkReturn.Location = new System.Drawing.Point(7, 252);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Size = new System.Drawing.Size(58, 17);
            this.chkReturn.TabIndex = 7;
            this.chkReturn.Text = "Return";
            this.chkReturn.UseVisualStyleBackColor = true;
            this.chkReturn.CheckedChanged += new System.EventHandler(this.chkReturn_CheckedChanged);
            // 
            // btnAddLotNo
            // 
            this.btnAddLotNo.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddLotNo.Location = new System.Drawing.Point(832, 5);
            this.btnAddLotNo.Name = "btnAddLotNo";
            this.btnAddLotNo.Size = new System.Drawing.Size(28, 24);
            this.btnAddLotNo.TabIndex = 5;
            this.btnAddLotNo.TabStop = false;
            this.btnAddLotNo.Tag = "*";
            this.btnAddLotNo.UseVisualStyleBackColor = true;
            this.btnAddLotNo.Visible = false;
            this.btnAddLotNo.Click += new System.EventHandler(this.btnAddLotNo_Click);
            // 
            // grbIssue
            // 
            this.grbIssue.Controls.Add(this.txtPcI);
            this.grbIssue.Controls.Add(this.lblIssuePc);
            this.grbIssue.Controls.Add(this.lblStockValueI);
            this.grbIssue.Controls.Add(this.txtStockValueI);
            this.grbIssue.Controls.Add(this.pnlIssueBagWt);
            this.grbIssue.Controls.Add(this.btnAddIssueWt);
            this.grbIssue.Controls.Add(this.label18);
            this.grbIssue.Controls.Add(this.txtBagWtI);
            this.grbIssue.Controls.Add(this.txtCatIDI);
            this.grbIssue.Controls.Add(this.txtItemIDI);
            this.grbIssue.Controls.Add(this.pnlIssueAD);
            this.grbIssue.Controls.Add(this.txtTotalNetI);
            this.grbIssue.Controls.Add(this.btnAddWeightIssue);
            this.grbIssue.Controls.Add(this.lblBagWt);
            this.grbIssue.Controls.Add(this.txtLessI);
            this.grbIssue.Controls.Add(this.label11);
            this.grbIssue.Controls.Add(this.txtNetI);
            this.grbIssue.Controls.Add(this.txtCpgI);
            this.grbIssue.Controls.Add(this.pnlOrder);
            this.grbIssue.Controls.Add(this.btnpopupLesswt);
            this.grbIssue.Controls.Add(this.label1);
            this.grbIssue.Controls.Add(this.txtRemarkI);
            this.grbIssue.Controls.Add(this.lblWeight);
            this.grbIssue.Controls.Add(this.label12);
            this.grbIssue.Controls.Add(this.dtpDateI);
            this.grbIssue.Controls.Add(this.txtTotalPcI);
            this.grbIssue.Controls.Add(this.btnAddDetails);
            this.grbIssue.Controls.Add(this.txtAvgTouchI);
            this.grbIssue.Controls.Add(this.txtGrossI);
            this.grbIssue.Controls.Add(this.grdIssue);
            this.grbIssue.Controls.Add(this.txtTotalFineI);
            this.grbIssue.Controls.Add(this.cmbItemNameI);
            this.grbIssue.Controls.Add(this.txtTotalGrossI);
            this.grbIssue.Controls.Add(this.lblMeltingMetal);
            this.grbIssue.Location = new System.Drawing.Point(8, 33);
            this.grbIssue.Name = "grbIssue";
            this.grbIssue.Size = new System.Drawing.Size(1096, 220);
            this.grbIssue.TabIndex = 6;
            this.grbIssue.TabStop = false;
            this.grbIssue.Text = "Issue";
            // 
            // txtPcI
            // 
            this.txtPcI.Location = new System.Drawing.Point(671, 38);
            this.txtPcI.Name = "txtPcI";
            this.txtPcI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcI.Size = new System.Drawing.Size(79, 20);
            this.txtPcI.TabIndex = 304;
            this.txtPcI.Tag = "*";
            this.txtPcI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // lblIssuePc
            // 
            this.lblIssuePc.AutoSize = true;
            this.lblIssuePc.Location = new System.Drawing.Point(693, 19);
            this.lblIssuePc.Name = "lblIssuePc";
            this.lblIssuePc.Size = new System.Drawing.Size(20, 13);
            this.lblIssuePc.TabIndex = 305;
            this.lblIssuePc.Text = "Pc";
            // 
            // lblStockValueI
            // 
            this.lblStockValueI.AutoSize = true;
            this.lblStockValueI.Location = new System.Drawing.Point(253, 15);
            this.lblStockValueI.Name = "lblStockValueI";
            this.lblStockValueI.Size = new System.Drawing.Size(44, 13);
            this.lblStockValueI.TabIndex = 267;
            this.lblStockValueI.Text = "S.Value";
            this.lblStockValueI.Visible = false;
            // 
            // txtStockValueI
            // 
            this.txtStockValueI.Location = new System.Drawing.Point(313, 11);
            this.txtStockValueI.Name = "txtStockValueI";
            this.txtStockValueI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStockValueI.Size = new System.Drawing.Size(70, 20);
            this.txtStockValueI.TabIndex = 266;
            this.txtStockValueI.Tag = "*";
            this.txtStockValueI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockValueI.Visible = false;
            this.txtStockValueI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockValueI_KeyPress);
            this.txtStockValueI.Leave += new System.EventHandler(this.txtStockValueI_Leave);
            // 
            // pnlIssueBagWt
            // 
            this.pnlIssueBagWt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueBagWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtSave);
            this.pnlIssueBagWt.Controls.Add(this.panelIssueLessItem);
            this.pnlIssueBagWt.Controls.Add(this.grdIssueLess);
            this.pnlIssueBagWt.Controls.Add(this.btnIssueLessBagWtClose);
            this.pnlIssueBagWt.Location = new System.Drawing.Point(58, 69);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdIssueLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessIssue,
            this.gcWtPerBagLessIssue,
            this.gcBagWtLessIssue,
            this.gcDeleteIssueLess});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueLess.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.gcBagsLessIssue.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcBagsLessIssue.HeaderText = "Bags";
            this.gcBagsLessIssue.Name = "gcBagsLessIssue";
            this.gcBagsLessIssue.ReadOnly = true;
            // 
            // gcWtPerBagLessIssue
            // 
            this.gcWtPerBagLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessIssue.DataPropertyName = "WtPerBag";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.gcWtPerBagLessIssue.DefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = null;
            this.gcBagWtLessIssue.DefaultCellStyle = dataGridViewCellStyle5;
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
            this.btnIssueLessBagWtClose.Click += new System.EventHandler(this.btnILessBagWtClose_Click);
            // 
            // btnAddIssueWt
            // 
            this.btnAddIssueWt.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddIssueWt.Location = new System.Drawing.Point(482, 37);
            this.btnAddIssueWt.Name = "btnAddIssueWt";
            this.btnAddIssueWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddIssueWt.TabIndex = 3;
            this.btnAddIssueWt.UseVisualStyleBackColor = true;
            this.btnAddIssueWt.Click += new System.EventHandler(this.btnAddIssueWt_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(514, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 261;
            this.label18.Text = "Bag Wt";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtI
            // 
            this.txtBagWtI.Enabled = false;
            this.txtBagWtI.Location = new System.Drawing.Point(510, 38);
            this.txtBagWtI.MaxLength = 20;
            this.txtBagWtI.Name = "txtBagWtI";
            this.txtBagWtI.ReadOnly = true;
            this.txtBagWtI.Size = new System.Drawing.Size(78, 20);
            this.txtBagWtI.TabIndex = 4;
            this.txtBagWtI.TabStop = false;
            this.txtBagWtI.Tag = "*";
            this.txtBagWtI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCatIDI
            // 
            this.txtCatIDI.Enabled = false;
            this.txtCatIDI.Location = new System.Drawing.Point(229, 193);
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
            this.txtItemIDI.Location = new System.Drawing.Point(173, 193);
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
            // pnlIssueAD
            // 
            this.pnlIssueAD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtSave);
            this.pnlIssueAD.Controls.Add(this.panelIssueADItem);
            this.pnlIssueAD.Controls.Add(this.grdIssueAD);
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtClose);
            this.pnlIssueAD.Location = new System.Drawing.Point(354, 69);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueAD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdIssueAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessIssue,
            this.gcItemNameLessIssue,
            this.gcWeightLessIssue,
            this.gcPcLessIssue,
            this.gcDeleteIssueAD});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueAD.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.gcItemNameLessIssue.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcItemNameLessIssue.HeaderText = "Item";
            this.gcItemNameLessIssue.Name = "gcItemNameLessIssue";
            this.gcItemNameLessIssue.ReadOnly = true;
            // 
            // gcWeightLessIssue
            // 
            this.gcWeightLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessIssue.DataPropertyName = "Weight";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            this.gcWeightLessIssue.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.gcPcLessIssue.DefaultCellStyle = dataGridViewCellStyle10;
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
            // txtTotalNetI
            // 
            this.txtTotalNetI.Enabled = false;
            this.txtTotalNetI.Location = new System.Drawing.Point(590, 194);
            this.txtTotalNetI.Name = "txtTotalNetI";
            this.txtTotalNetI.ReadOnly = true;
            this.txtTotalNetI.Size = new System.Drawing.Size(79, 20);
            this.txtTotalNetI.TabIndex = 247;
            this.txtTotalNetI.Tag = "*";
            this.txtTotalNetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddWeightIssue
            // 
            this.btnAddWeightIssue.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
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
            this.label11.Location = new System.Drawing.Point(605, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 245;
            this.label11.Text = "Net";
            // 
            // txtNetI
            // 
            this.txtNetI.Enabled = false;
            this.txtNetI.Location = new System.Drawing.Point(590, 38);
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
            this.txtCpgI.Location = new System.Drawing.Point(109, 194);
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
            // pnlOrder
            // 
            this.pnlOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOrder.Controls.Add(this.btnOrderSave);
            this.pnlOrder.Controls.Add(this.btnCloseOrder);
            this.pnlOrder.Controls.Add(this.btnLessItemSave);
            this.pnlOrder.Controls.Add(this.panelOrderItem);
            this.pnlOrder.Controls.Add(this.grdOrder);
            this.pnlOrder.Controls.Add(this.btnLessItemClose);
            this.pnlOrder.Controls.Add(this.txtTouchI);
            this.pnlOrder.Controls.Add(this.txtFineI);
            this.pnlOrder.Controls.Add(this.lblFine);
            this.pnlOrder.Controls.Add(this.lblTouch);
            this.pnlOrder.Location = new System.Drawing.Point(650, 67);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(397, 151);
            this.pnlOrder.TabIndex = 9;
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle11.NullValue = null;
            this.gcWeightO.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcWeightO.HeaderText = "Weight";
            this.gcWeightO.Name = "gcWeightO";
            this.gcWeightO.ReadOnly = true;
            this.gcWeightO.Width = 70;
            // 
            // gcPcO
            // 
            this.gcPcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcO.DataPropertyName = "Pc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle12.NullValue = null;
            this.gcPcO.DefaultCellStyle = dataGridViewCellStyle12;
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
            // txtTouchI
            // 
            this.txtTouchI.Enabled = false;
            this.txtTouchI.Location = new System.Drawing.Point(277, 61);
            this.txtTouchI.Name = "txtTouchI";
            this.txtTouchI.ReadOnly = true;
            this.txtTouchI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTouchI.Size = new System.Drawing.Size(52, 20);
            this.txtTouchI.TabIndex = 5;
            this.txtTouchI.Tag = "*";
            this.txtTouchI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTouchI.Visible = false;
            this.txtTouchI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTouchI.Leave += new System.EventHandler(this.txtTouchI_Leave);
            // 
            // txtFineI
            // 
            this.txtFineI.Enabled = false;
            this.txtFineI.Location = new System.Drawing.Point(332, 61);
            this.txtFineI.Name = "txtFineI";
            this.txtFineI.ReadOnly = true;
            this.txtFineI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFineI.Size = new System.Drawing.Size(98, 20);
            this.txtFineI.TabIndex = 6;
            this.txtFineI.Tag = "*";
            this.txtFineI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFineI.Visible = false;
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(357, 41);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(27, 13);
            this.lblFine.TabIndex = 153;
            this.lblFine.Text = "Fine";
            this.lblFine.Visible = false;
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(281, 41);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(38, 13);
            this.lblTouch.TabIndex = 152;
            this.lblTouch.Text = "Touch";
            this.lblTouch.Visible = false;
            // 
            // btnpopupLesswt
            // 
            this.btnpopupLesswt.Location = new System.Drawing.Point(753, 36);
            this.btnpopupLesswt.Name = "btnpopupLesswt";
            this.btnpopupLesswt.Size = new System.Drawing.Size(16, 23);
            this.btnpopupLesswt.TabIndex = 6;
            this.btnpopupLesswt.UseVisualStyleBackColor = true;
            this.btnpopupLesswt.Click += new System.EventHandler(this.btnpopupLesswt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 157;
            this.label1.Text = "Date";
            // 
            // txtRemarkI
            // 
            this.txtRemarkI.Location = new System.Drawing.Point(772, 38);
            this.txtRemarkI.Name = "txtRemarkI";
            this.txtRemarkI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemarkI.Size = new System.Drawing.Size(285, 20);
            this.txtRemarkI.TabIndex = 7;
            this.txtRemarkI.Tag = "*";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(416, 18);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(34, 13);
            this.lblWeight.TabIndex = 151;
            this.lblWeight.Text = "Gross";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(890, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 161;
            this.label12.Text = "Remark";
            // 
            // dtpDateI
            // 
            this.dtpDateI.CustomFormat = "dd/MM/yyyy";
            this.dtpDateI.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateI.Location = new System.Drawing.Point(7, 38);
            this.dtpDateI.Name = "dtpDateI";
            this.dtpDateI.Size = new System.Drawing.Size(100, 20);
            this.dtpDateI.TabIndex = 0;
            this.dtpDateI.TabStop = false;
            // 
            // txtTotalPcI
            // 
            this.txtTotalPcI.Enabled = false;
            this.txtTotalPcI.Location = new System.Drawing.Point(826, 194);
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
            this.btnAddDetails.Location = new System.Drawing.Point(1059, 37);
            this.btnAddDetails.Name = "btnAddDetails";
            this.btnAddDetails.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetails.TabIndex = 8;
            this.btnAddDetails.UseVisualStyleBackColor = true;
            this.btnAddDetails.Click += new System.EventHandler(this.btnAddDetails_Click);
            // 
            // txtAvgTouchI
            // 
            this.txtAvgTouchI.Enabled = false;
            this.txtAvgTouchI.Location = new System.Drawing.Point(670, 194);
            this.txtAvgTouchI.Name = "txtAvgTouchI";
            this.txtAvgTouchI.ReadOnly = true;
            this.txtAvgTouchI.Size = new System.Drawing.Size(52, 20);
            this.txtAvgTouchI.TabIndex = 159;
            this.txtAvgTouchI.TabStop = false;
            this.txtAvgTouchI.Tag = "*";
            this.txtAvgTouchI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGrossI
            // 
            this.txtGrossI.Location = new System.Drawing.Point(386, 38);
            this.txtGrossI.Name = "txtGrossI";
            this.txtGrossI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrossI.Size = new System.Drawing.Size(94, 20);
            this.txtGrossI.TabIndex = 2;
            this.txtGrossI.Tag = "*";
            this.txtGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossI.Leave += new System.EventHandler(this.txtGrossI_Leave);
            // 
            // grdIssue
            // 
            this.grdIssue.AllowUserToAddRows = false;
            this.grdIssue.AllowUserToDeleteRows = false;
            this.grdIssue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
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
            this.grdIssue.Location = new System.Drawing.Point(8, 65);
            this.grdIssue.MultiSelect = false;
            this.grdIssue.Name = "grdIssue";
            this.grdIssue.ReadOnly = true;
            this.grdIssue.RowHeadersVisible = false;
            this.grdIssue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdIssue.Size = new System.Drawing.Size(1079, 120);
            this.grdIssue.TabIndex = 9;
            this.grdIssue.TabStop = false;
            this.grdIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssue_CellDoubleClick);
            // 
            // gcIRDateI
            // 
            this.gcIRDateI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateI.DataPropertyName = "IRDate";
            dataGridViewCellStyle14.Format = "dd/MM/yyyy";
            this.gcIRDateI.DefaultCellStyle = dataGridViewCellStyle14;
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
            this.gcIssueTypeName.DataPropertyName = "IssueTypeName";
            this.gcIssueTypeName.HeaderText = "IssueTypeName";
            this.gcIssueTypeName.Name = "gcIssueTypeName";
            this.gcIssueTypeName.ReadOnly = true;
            this.gcIssueTypeName.Visible = false;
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.gcGrossI.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcGrossI.HeaderText = "Gross";
            this.gcGrossI.Name = "gcGrossI";
            this.gcGrossI.ReadOnly = true;
            this.gcGrossI.Width = 120;
            // 
            // gcLessI
            // 
            this.gcLessI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessI.DataPropertyName = "Less";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessI.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcLessI.HeaderText = "Less";
            this.gcLessI.Name = "gcLessI";
            this.gcLessI.ReadOnly = true;
            this.gcLessI.Width = 80;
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetI.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcNetI.HeaderText = "Net";
            this.gcNetI.Name = "gcNetI";
            this.gcNetI.ReadOnly = true;
            this.gcNetI.Width = 80;
            // 
            // gcPcsI
            // 
            this.gcPcsI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsI.DataPropertyName = "Pcs";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = null;
            this.gcPcsI.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcPcsI.HeaderText = "Pc";
            this.gcPcsI.MinimumWidth = 80;
            this.gcPcsI.Name = "gcPcsI";
            this.gcPcsI.ReadOnly = true;
            this.gcPcsI.Width = 80;
            // 
            // gcAmountI
            // 
            this.gcAmountI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountI.DataPropertyName = "Amount";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.NullValue = null;
            this.gcAmountI.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcAmountI.HeaderText = "Amount";
            this.gcAmountI.MinimumWidth = 55;
            this.gcAmountI.Name = "gcAmountI";
            this.gcAmountI.ReadOnly = true;
            this.gcAmountI.Visible = false;
            this.gcAmountI.Width = 55;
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
            // gcCostUnitIDI
            // 
            this.gcCostUnitIDI.DataPropertyName = "CostUnitID";
            this.gcCostUnitIDI.HeaderText = "CostUnitIDI";
            this.gcCostUnitIDI.Name = "gcCostUnitIDI";
            this.gcCostUnitIDI.ReadOnly = true;
            this.gcCostUnitIDI.Visible = false;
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
            // txtTotalFineI
            // 
            this.txtTotalFineI.Enabled = false;
            this.txtTotalFineI.Location = new System.Drawing.Point(725, 194);
            this.txtTotalFineI.Name = "txtTotalFineI";
            this.txtTotalFineI.ReadOnly = true;
            this.txtTotalFineI.Size = new System.Drawing.Size(98, 20);
            this.txtTotalFineI.TabIndex = 155;
            this.txtTotalFineI.TabStop = false;
            this.txtTotalFineI.Tag = "*";
            this.txtTotalFineI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbItemNameI
            // 
            this.cmbItemNameI.DropDownHeight = 500;
            this.cmbItemNameI.DropDownWidth = 500;
            this.cmbItemNameI.FormattingEnabled = true;
            this.cmbItemNameI.IntegralHeight = false;
            this.cmbItemNameI.Location = new System.Drawing.Point(109, 38);
            this.cmbItemNameI.Name = "cmbItemNameI";
            this.cmbItemNameI.Size = new System.Drawing.Size(274, 21);
            this.cmbItemNameI.TabIndex = 1;
            this.cmbItemNameI.Enter += new System.EventHandler(this.cmbItemNameI_Enter);
            this.cmbItemNameI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameI_KeyUp);
            this.cmbItemNameI.Leave += new System.EventHandler(this.cmbItemNameI_Leave);
            // 
            // txtTotalGrossI
            // 
            this.txtTotalGrossI.Enabled = false;
            this.txtTotalGrossI.Location = new System.Drawing.Point(386, 194);
            this.txtTotalGrossI.Name = "txtTotalGrossI";
            this.txtTotalGrossI.ReadOnly = true;
            this.txtTotalGrossI.Size = new System.Drawing.Size(121, 20);
            this.txtTotalGrossI.TabIndex = 156;
            this.txtTotalGrossI.TabStop = false;
            this.txtTotalGrossI.Tag = "*";
            this.txtTotalGrossI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMeltingMetal
            // 
            this.lblMeltingMetal.AutoSize = true;
            this.lblMeltingMetal.Location = new System.Drawing.Point(166, 18);
            this.lblMeltingMetal.Name = "lblMeltingMetal";
            this.lblMeltingMetal.Size = new System.Drawing.Size(58, 13);
            this.lblMeltingMetal.TabIndex = 154;
            this.lblMeltingMetal.Text = "Item Name";
            // 
            // grbTotalSummary
            // 
            this.grbTotalSummary.Controls.Add(this.cmbFineDiffPer);
            this.grbTotalSummary.Controls.Add(this.cmbWtDiffPer);
            this.grbTotalSummary.Controls.Add(this.txtKasarWt);
            this.grbTotalSummary.Controls.Add(this.label17);
            this.grbTotalSummary.Controls.Add(this.cmbAmountPer);
            this.grbTotalSummary.Controls.Add(this.label7);
            this.grbTotalSummary.Controls.Add(this.label13);
            this.grbTotalSummary.Controls.Add(this.txtTotalAmount);
            this.grbTotalSummary.Controls.Add(this.txtTotalReturnWeight);
            this.grbTotalSummary.Controls.Add(this.label14);
            this.grbTotalSummary.Controls.Add(this.txtTotalIssueWeight);
            this.grbTotalSummary.Controls.Add(this.label5);
            this.grbTotalSummary.Controls.Add(this.txtFineDiff);
            this.grbTotalSummary.Controls.Add(this.label6);
            this.grbTotalSummary.Controls.Add(this.txtWeightDiff);
            this.grbTotalSummary.Location = new System.Drawing.Point(11, 478);
            this.grbTotalSummary.Name = "grbTotalSummary";
            this.grbTotalSummary.Size = new System.Drawing.Size(791, 93);
            this.grbTotalSummary.TabIndex = 9;
            this.grbTotalSummary.TabStop = false;
            this.grbTotalSummary.Text = "Total Summary";
            // 
            // cmbFineDiffPer
            // 
            this.cmbFineDiffPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFineDiffPer.FormattingEnabled = true;
            this.cmbFineDiffPer.Items.AddRange(new object[] {
            "Fix",
            "Not Payable"});
            this.cmbFineDiffPer.Location = new System.Drawing.Point(434, 56);
            this.cmbFineDiffPer.Name = "cmbFineDiffPer";
            this.cmbFineDiffPer.Size = new System.Drawing.Size(101, 21);
            this.cmbFineDiffPer.TabIndex = 5;
            this.cmbFineDiffPer.Visible = false;
            this.cmbFineDiffPer.SelectedIndexChanged += new System.EventHandler(this.cmbFineDiffPer_SelectedIndexChanged);
            // 
            // cmbWtDiffPer
            // 
            this.cmbWtDiffPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWtDiffPer.FormattingEnabled = true;
            this.cmbWtDiffPer.Items.AddRange(new object[] {
            "Kasar",
            "Debit"});
            this.cmbWtDiffPer.Location = new System.Drawing.Point(196, 56);
            this.cmbWtDiffPer.Name = "cmbWtDiffPer";
            this.cmbWtDiffPer.Size = new System.Drawing.Size(57, 21);
            this.cmbWtDiffPer.TabIndex = 2;
            // 
            // txtKasarWt
            // 
            this.txtKasarWt.Location = new System.Drawing.Point(631, 26);
            this.txtKasarWt.Name = "txtKasarWt";
            this.txtKasarWt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKasarWt.Size = new System.Drawing.Size(84, 20);
            this.txtKasarWt.TabIndex = 6;
            this.txtKasarWt.Tag = "*";
            this.txtKasarWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtKasarWt.Leave += new System.EventHandler(this.txtKasar_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(535, 31);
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
            this.cmbAmountPer.Location = new System.Drawing.Point(717, 56);
            this.cmbAmountPer.Name = "cmbAmountPer";
            this.cmbAmountPer.Size = new System.Drawing.Size(68, 21);
            this.cmbAmountPer.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(535, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 271;
            this.label7.Text = "Total Amount";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(254, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 277;
            this.label13.Text = "Total Ret. Wt.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(631, 56);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(84, 20);
            this.txtTotalAmount.TabIndex = 7;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Tag = "*";
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalReturnWeight
            // 
            this.txtTotalReturnWeight.Enabled = false;
            this.txtTotalReturnWeight.Location = new System.Drawing.Point(348, 26);
            this.txtTotalReturnWeight.Name = "txtTotalReturnWeight";
            this.txtTotalReturnWeight.ReadOnly = true;
            this.txtTotalReturnWeight.Size = new System.Drawing.Size(84, 20);
            this.txtTotalReturnWeight.TabIndex = 3;
            this.txtTotalReturnWeight.TabStop = false;
            this.txtTotalReturnWeight.Tag = "*";
            this.txtTotalReturnWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 274;
            this.label14.Text = "Total Issue Wt.";
            // 
            // txtTotalIssueWeight
            // 
            this.txtTotalIssueWeight.Enabled = false;
            this.txtTotalIssueWeight.Location = new System.Drawing.Point(108, 26);
            this.txtTotalIssueWeight.Name = "txtTotalIssueWeight";
            this.txtTotalIssueWeight.ReadOnly = true;
            this.txtTotalIssueWeight.Size = new System.Drawing.Size(86, 20);
            this.txtTotalIssueWeight.TabIndex = 0;
            this.txtTotalIssueWeight.TabStop = false;
            this.txtTotalIssueWeight.Tag = "*";
            this.txtTotalIssueWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(254, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 270;
            this.label5.Text = "Fine Diff.";
            this.label5.Visible = false;
            // 
            // txtFineDiff
            // 
            this.txtFineDiff.Location = new System.Drawing.Point(348, 56);
            this.txtFineDiff.Name = "txtFineDiff";
            this.txtFineDiff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFineDiff.Size = new System.Drawing.Size(84, 20);
            this.txtFineDiff.TabIndex = 4;
            this.txtFineDiff.Tag = "*";
            this.txtFineDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFineDiff.Visible = false;
            this.txtFineDiff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtFineDiff.Leave += new System.EventHandler(this.txtFineDiff_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 267;
            this.label6.Text = "Wt. Diff.";
            // 
            // txtWeightDiff
            // 
            this.txtWeightDiff.Enabled = false;
            this.txtWeightDiff.Location = new System.Drawing.Point(108, 56);
            this.txtWeightDiff.Name = "txtWeightDiff";
            this.txtWeightDiff.ReadOnly = true;
            this.txtWeightDiff.Size = new System.Drawing.Size(86, 20);
            this.txtWeightDiff.TabIndex = 1;
            this.txtWeightDiff.TabStop = false;
            this.txtWeightDiff.Tag = "*";
            this.txtWeightDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddKarigar
            // 
            this.btnAddKarigar.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddKarigar.Location = new System.Drawing.Point(625, 5);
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
            this.lblStatus.Location = new System.Drawing.Point(809, 489);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 117;
            this.lblStatus.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(888, 485);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(196, 21);
            this.cmbStatus.TabIndex = 10;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(888, 517);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(197, 60);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.Tag = "*";
            // 
            // lblLotCmb
            // 
            this.lblLotCmb.AutoSize = true;
            this.lblLotCmb.Location = new System.Drawing.Point(659, 10);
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
            this.cmbLotNo.Location = new System.Drawing.Point(738, 7);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(90, 21);
            this.cmbLotNo.TabIndex = 4;
            // 
            // grbReturn
            // 
            this.grbReturn.Controls.Add(this.txtPcR);
            this.grbReturn.Controls.Add(this.lblPc);
            this.grbReturn.Controls.Add(this.txtGhat);
            this.grbReturn.Controls.Add(this.label2);
            this.grbReturn.Controls.Add(this.pnlReturnLess);
            this.grbReturn.Controls.Add(this.btnAddRetWt);
            this.grbReturn.Controls.Add(this.lblRetBagWt);
            this.grbReturn.Controls.Add(this.txtBagWtR);
            this.grbReturn.Controls.Add(this.pnlReturnAD);
            this.grbReturn.Controls.Add(this.txtTotalNetR);
            this.grbReturn.Controls.Add(this.btnAddWeightReturn);
            this.grbReturn.Controls.Add(this.label15);
            this.grbReturn.Controls.Add(this.txtLessR);
            this.grbReturn.Controls.Add(this.label16);
            this.grbReturn.Controls.Add(this.txtNetR);
            this.grbReturn.Controls.Add(this.txtCostUnitID);
            this.grbReturn.Controls.Add(this.txtCatIDR);
            this.grbReturn.Controls.Add(this.txtTotalFineR);
            this.grbReturn.Controls.Add(this.label9);
            this.grbReturn.Controls.Add(this.dtpDateR);
            this.grbReturn.Controls.Add(this.txtTotalAmountR);
            this.grbReturn.Controls.Add(this.cmbTypeR);
            this.grbReturn.Controls.Add(this.lblItem);
            this.grbReturn.Controls.Add(this.cmbItemNameR);
            this.grbReturn.Controls.Add(this.pnlExternal);
            this.grbReturn.Controls.Add(this.btnAddReturn);
            this.grbReturn.Controls.Add(this.txtAvgTouchR);
            this.grbReturn.Controls.Add(this.txtTotalGrossR);
            this.grbReturn.Controls.Add(this.grdReturn);
            this.grbReturn.Controls.Add(this.lblRecDate);
            this.grbReturn.Controls.Add(this.txtGrossR);
            this.grbReturn.Controls.Add(this.lblRetWeight);
            this.grbReturn.Enabled = false;
            this.grbReturn.Location = new System.Drawing.Point(8, 259);
            this.grbReturn.Name = "grbReturn";
            this.grbReturn.Size = new System.Drawing.Size(1096, 220);
            this.grbReturn.TabIndex = 8;
            this.grbReturn.TabStop = false;
            // 
            // txtPcR
            // 
            this.txtPcR.Location = new System.Drawing.Point(674, 38);
            this.txtPcR.Name = "txtPcR";
            this.txtPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcR.Size = new System.Drawing.Size(73, 20);
            this.txtPcR.TabIndex = 535;
            this.txtPcR.Tag = "*";
            this.txtPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // lblPc
            // 
            this.lblPc.AutoSize = true;
            this.lblPc.Location = new System.Drawing.Point(693, 17);
            this.lblPc.Name = "lblPc";
            this.lblPc.Size = new System.Drawing.Size(20, 13);
            this.lblPc.TabIndex = 536;
            this.lblPc.Text = "Pc";
            // 
            // txtGhat
            // 
            this.txtGhat.Location = new System.Drawing.Point(749, 38);
            this.txtGhat.Name = "txtGhat";
            this.txtGhat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGhat.Size = new System.Drawing.Size(68, 20);
            this.txtGhat.TabIndex = 7;
            this.txtGhat.Tag = "*";
            this.txtGhat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(766, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 534;
            this.label2.Text = "Ghat";
            // 
            // pnlReturnLess
            // 
            this.pnlReturnLess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReturnLess.Controls.Add(this.grdReturnLess);
            this.pnlReturnLess.Controls.Add(this.btnReturnLessWtSave);
            this.pnlReturnLess.Controls.Add(this.panelReturnLessItem);
            this.pnlReturnLess.Controls.Add(this.btnReturnLessWtClose);
            this.pnlReturnLess.Location = new System.Drawing.Point(305, 64);
            this.pnlReturnLess.Name = "pnlReturnLess";
            this.pnlReturnLess.Size = new System.Drawing.Size(296, 150);
            this.pnlReturnLess.TabIndex = 532;
            this.pnlReturnLess.Visible = false;
            // 
            // grdReturnLess
            // 
            this.grdReturnLess.AllowUserToAddRows = false;
            this.grdReturnLess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturnLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grdReturnLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturnLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessReturn,
            this.gcWtPerBagLessReturn,
            this.gcBagWtLessReturn,
            this.gcDeleteReturnLess});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReturnLess.DefaultCellStyle = dataGridViewCellStyle21;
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
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.gcBagsLessReturn.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcBagsLessReturn.HeaderText = "Bags";
            this.gcBagsLessReturn.Name = "gcBagsLessReturn";
            this.gcBagsLessReturn.ReadOnly = true;
            // 
            // gcWtPerBagLessReturn
            // 
            this.gcWtPerBagLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLessReturn.DataPropertyName = "WtPerBag";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle23.Format = "N3";
            dataGridViewCellStyle23.NullValue = null;
            this.gcWtPerBagLessReturn.DefaultCellStyle = dataGridViewCellStyle23;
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
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.Format = "N3";
            dataGridViewCellStyle24.NullValue = null;
            this.gcBagWtLessReturn.DefaultCellStyle = dataGridViewCellStyle24;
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
            this.btnAddRetWt.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddRetWt.Location = new System.Drawing.Point(485, 36);
            this.btnAddRetWt.Name = "btnAddRetWt";
            this.btnAddRetWt.Size = new System.Drawing.Size(25, 24);
            this.btnAddRetWt.TabIndex = 4;
            this.btnAddRetWt.UseVisualStyleBackColor = true;
            this.btnAddRetWt.Click += new System.EventHandler(this.btnAddRetWt_Click);
            // 
            // lblRetBagWt
            // 
            this.lblRetBagWt.AutoSize = true;
            this.lblRetBagWt.Location = new System.Drawing.Point(522, 18);
            this.lblRetBagWt.Name = "lblRetBagWt";
            this.lblRetBagWt.Size = new System.Drawing.Size(43, 13);
            this.lblRetBagWt.TabIndex = 531;
            this.lblRetBagWt.Text = "Bag Wt";
            this.lblRetBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWtR
            // 
            this.txtBagWtR.Enabled = false;
            this.txtBagWtR.Location = new System.Drawing.Point(513, 38);
            this.txtBagWtR.MaxLength = 20;
            this.txtBagWtR.Name = "txtBagWtR";
            this.txtBagWtR.ReadOnly = true;
            this.txtBagWtR.Size = new System.Drawing.Size(76, 20);
            this.txtBagWtR.TabIndex = 5;
            this.txtBagWtR.TabStop = false;
            this.txtBagWtR.Tag = "*";
            this.txtBagWtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlReturnAD
            // 
            this.pnlReturnAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReturnAD.Controls.Add(this.btnReturnADWtSave);
            this.pnlReturnAD.Controls.Add(this.panelReturnADItem);
            this.pnlReturnAD.Controls.Add(this.grdReturnAD);
            this.pnlReturnAD.Controls.Add(this.btnReturnADWtClose);
            this.pnlReturnAD.Location = new System.Drawing.Point(600, 64);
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
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturnAD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.grdReturnAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReturnAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessAD,
            this.gcItemNameLessReturn,
            this.gcWeightLessReturn,
            this.gcPcLessReturn,
            this.gcDeleteReturnAD});
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReturnAD.DefaultCellStyle = dataGridViewCellStyle26;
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
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle27.Format = "N0";
            dataGridViewCellStyle27.NullValue = null;
            this.gcItemNameLessReturn.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcItemNameLessReturn.HeaderText = "Item";
            this.gcItemNameLessReturn.Name = "gcItemNameLessReturn";
            this.gcItemNameLessReturn.ReadOnly = true;
            // 
            // gcWeightLessReturn
            // 
            this.gcWeightLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessReturn.DataPropertyName = "Weight";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle28.Format = "N3";
            dataGridViewCellStyle28.NullValue = null;
            this.gcWeightLessReturn.DefaultCellStyle = dataGridViewCellStyle28;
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
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.Format = "N3";
            dataGridViewCellStyle29.NullValue = null;
            this.gcPcLessReturn.DefaultCellStyle = dataGridViewCellStyle29;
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
            this.txtTotalNetR.Location = new System.Drawing.Point(614, 192);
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
            this.btnAddWeightReturn.Location = new System.Drawing.Point(467, 108);
            this.btnAddWeightReturn.Name = "btnAddWeightReturn";
            this.btnAddWeightReturn.Size = new System.Drawing.Size(25, 24);
            this.btnAddWeightReturn.TabIndex = 522;
            this.btnAddWeightReturn.UseVisualStyleBackColor = true;
            this.btnAddWeightReturn.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(507, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 525;
            this.label15.Text = "AD Wt";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Visible = false;
            // 
            // txtLessR
            // 
            this.txtLessR.Location = new System.Drawing.Point(492, 136);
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
            this.label16.Location = new System.Drawing.Point(607, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 524;
            this.label16.Text = "Net";
            // 
            // txtNetR
            // 
            this.txtNetR.Enabled = false;
            this.txtNetR.Location = new System.Drawing.Point(592, 38);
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
            // txtTotalFineR
            // 
            this.txtTotalFineR.Enabled = false;
            this.txtTotalFineR.Location = new System.Drawing.Point(750, 192);
            this.txtTotalFineR.Name = "txtTotalFineR";
            this.txtTotalFineR.ReadOnly = true;
            this.txtTotalFineR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalFineR.Size = new System.Drawing.Size(68, 20);
            this.txtTotalFineR.TabIndex = 518;
            this.txtTotalFineR.Tag = "*";
            this.txtTotalFineR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(128, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 515;
            this.label9.Text = "Type";
            // 
            // dtpDateR
            // 
            this.dtpDateR.CustomFormat = "dd/MM/yyyy";
            this.dtpDateR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateR.Location = new System.Drawing.Point(10, 36);
            this.dtpDateR.Name = "dtpDateR";
            this.dtpDateR.Size = new System.Drawing.Size(100, 20);
            this.dtpDateR.TabIndex = 0;
            // 
            // txtTotalAmountR
            // 
            this.txtTotalAmountR.Enabled = false;
            this.txtTotalAmountR.Location = new System.Drawing.Point(993, 192);
            this.txtTotalAmountR.Name = "txtTotalAmountR";
            this.txtTotalAmountR.ReadOnly = true;
            this.txtTotalAmountR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmountR.Size = new System.Drawing.Size(68, 20);
            this.txtTotalAmountR.TabIndex = 513;
            this.txtTotalAmountR.Tag = "*";
            this.txtTotalAmountR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.cmbTypeR.Location = new System.Drawing.Point(112, 36);
            this.cmbTypeR.Name = "cmbTypeR";
            this.cmbTypeR.Size = new System.Drawing.Size(82, 21);
            this.cmbTypeR.TabIndex = 1;
            this.cmbTypeR.SelectedIndexChanged += new System.EventHandler(this.cmbTypeR_SelectedIndexChanged);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(271, 16);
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
            this.cmbItemNameR.Location = new System.Drawing.Point(196, 37);
            this.cmbItemNameR.Name = "cmbItemNameR";
            this.cmbItemNameR.Size = new System.Drawing.Size(219, 21);
            this.cmbItemNameR.TabIndex = 2;
            this.cmbItemNameR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameR_KeyUp);
            this.cmbItemNameR.Leave += new System.EventHandler(this.cmbItemNameR_Leave);
            // 
            // pnlExternal
            // 
            this.pnlExternal.Controls.Add(this.lblPerLabor);
            this.pnlExternal.Controls.Add(this.txtAmountR);
            this.pnlExternal.Controls.Add(this.lblReceiptAmount);
            this.pnlExternal.Controls.Add(this.cmbLaborPerR);
            this.pnlExternal.Controls.Add(this.txtLaborR);
            this.pnlExternal.Controls.Add(this.lblLabor);
            this.pnlExternal.Location = new System.Drawing.Point(821, 13);
            this.pnlExternal.Name = "pnlExternal";
            this.pnlExternal.Size = new System.Drawing.Size(237, 50);
            this.pnlExternal.TabIndex = 8;
            this.pnlExternal.TabStop = true;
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
            // btnAddReturn
            // 
            this.btnAddReturn.Location = new System.Drawing.Point(1062, 37);
            this.btnAddReturn.Name = "btnAddReturn";
            this.btnAddReturn.Size = new System.Drawing.Size(25, 22);
            this.btnAddReturn.TabIndex = 9;
            this.btnAddReturn.UseVisualStyleBackColor = true;
            this.btnAddReturn.Click += new System.EventHandler(this.btnAddReturn_Click);
            // 
            // txtAvgTouchR
            // 
            this.txtAvgTouchR.Enabled = false;
            this.txtAvgTouchR.Location = new System.Drawing.Point(696, 192);
            this.txtAvgTouchR.Name = "txtAvgTouchR";
            this.txtAvgTouchR.ReadOnly = true;
            this.txtAvgTouchR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAvgTouchR.Size = new System.Drawing.Size(52, 20);
            this.txtAvgTouchR.TabIndex = 103;
            this.txtAvgTouchR.Tag = "*";
            this.txtAvgTouchR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalGrossR
            // 
            this.txtTotalGrossR.Enabled = false;
            this.txtTotalGrossR.Location = new System.Drawing.Point(440, 192);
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
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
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
            this.grdReturn.Location = new System.Drawing.Point(8, 67);
            this.grdReturn.Name = "grdReturn";
            this.grdReturn.ReadOnly = true;
            this.grdReturn.RowHeadersVisible = false;
            this.grdReturn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReturn.Size = new System.Drawing.Size(1079, 120);
            this.grdReturn.TabIndex = 10;
            this.grdReturn.TabStop = false;
            this.grdReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturn_CellDoubleClick);
            // 
            // gcIRDateR
            // 
            this.gcIRDateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIRDateR.DataPropertyName = "IRDate";
            dataGridViewCellStyle31.Format = "dd/MM/yyyy";
            this.gcIRDateR.DefaultCellStyle = dataGridViewCellStyle31;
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
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossR.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcGrossR.HeaderText = "Gross";
            this.gcGrossR.MinimumWidth = 100;
            this.gcGrossR.Name = "gcGrossR";
            this.gcGrossR.ReadOnly = true;
            // 
            // gcLessR
            // 
            this.gcLessR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessR.DataPropertyName = "Less";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLessR.DefaultCellStyle = dataGridViewCellStyle33;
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
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNetR.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.ReadOnly = true;
            this.gcNetR.Width = 80;
            // 
            // gcPcsR
            // 
            this.gcPcsR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcsR.DataPropertyName = "Pcs";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPcsR.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcPcsR.HeaderText = "Pc";
            this.gcPcsR.MinimumWidth = 70;
            this.gcPcsR.Name = "gcPcsR";
            this.gcPcsR.ReadOnly = true;
            this.gcPcsR.Width = 80;
            // 
            // gcGhatInMLR
            // 
            this.gcGhatInMLR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatInMLR.DataPropertyName = "GhatInML";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatInMLR.DefaultCellStyle = dataGridViewCellStyle36;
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
            this.gcUnitR.Visible = false;
            this.gcUnitR.Width = 93;
            // 
            // gcGhatR
            // 
            this.gcGhatR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatR.DataPropertyName = "Ghat";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGhatR.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcGhatR.HeaderText = "T.Gh";
            this.gcGhatR.MinimumWidth = 70;
            this.gcGhatR.Name = "gcGhatR";
            this.gcGhatR.ReadOnly = true;
            this.gcGhatR.Visible = false;
            this.gcGhatR.Width = 70;
            // 
            // gcLabourR
            // 
            this.gcLabourR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourR.DataPropertyName = "Labour";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabourR.DefaultCellStyle = dataGridViewCellStyle38;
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
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmountR.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcAmountR.HeaderText = "Amount";
            this.gcAmountR.Name = "gcAmountR";
            this.gcAmountR.ReadOnly = true;
            this.gcAmountR.Width = 80;
            // 
            // gcCPGR
            // 
            this.gcCPGR.DataPropertyName = "CPG";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCPGR.DefaultCellStyle = dataGridViewCellStyle40;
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
            this.gcDeleteR.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteR.MinimumWidth = 25;
            this.gcDeleteR.Name = "gcDeleteR";
            this.gcDeleteR.ReadOnly = true;
            this.gcDeleteR.Width = 25;
            // 
            // lblRecDate
            // 
            this.lblRecDate.AutoSize = true;
            this.lblRecDate.Location = new System.Drawing.Point(32, 17);
            this.lblRecDate.Name = "lblRecDate";
            this.lblRecDate.Size = new System.Drawing.Size(30, 13);
            this.lblRecDate.TabIndex = 59;
            this.lblRecDate.Text = "Date";
            // 
            // txtGrossR
            // 
            this.txtGrossR.Location = new System.Drawing.Point(418, 38);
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
            this.lblRetWeight.Location = new System.Drawing.Point(435, 16);
            this.lblRetWeight.Name = "lblRetWeight";
            this.lblRetWeight.Size = new System.Drawing.Size(34, 13);
            this.lblRetWeight.TabIndex = 28;
            this.lblRetWeight.Text = "Gross";
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(406, 7);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(216, 21);
            this.cmbKarigar.TabIndex = 2;
            this.cmbKarigar.Tag = "*";
            this.cmbKarigar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigar_KeyUp);
            this.cmbKarigar.Leave += new System.EventHandler(this.cmbKarigar_Leave);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(221, 7);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(100, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.TabStop = false;
            // 
            // txtProcessNo
            // 
            this.txtProcessNo.Enabled = false;
            this.txtProcessNo.Location = new System.Drawing.Point(88, 7);
            this.txtProcessNo.Name = "txtProcessNo";
            this.txtProcessNo.ReadOnly = true;
            this.txtProcessNo.Size = new System.Drawing.Size(89, 20);
            this.txtProcessNo.TabIndex = 0;
            this.txtProcessNo.TabStop = false;
            this.txtProcessNo.Tag = "*";
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(327, 10);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(40, 13);
            this.lblKarigar.TabIndex = 0;
            this.lblKarigar.Text = "Karigar";
            // 
            // lblLotDate
            // 
            this.lblLotDate.AutoSize = true;
            this.lblLotDate.Location = new System.Drawing.Point(179, 10);
            this.lblLotDate.Name = "lblLotDate";
            this.lblLotDate.Size = new System.Drawing.Size(30, 13);
            this.lblLotDate.TabIndex = 29;
            this.lblLotDate.Text = "Date";
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(9, 10);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(65, 13);
            this.lblLotNo.TabIndex = 28;
            this.lblLotNo.Text = "Process No.";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(809, 520);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 58;
            this.lblRemarks.Text = "Remarks";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(898, 591);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(772, 592);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(142, 643);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(29, 644);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1010, 645);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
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
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDateSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.cmbKarigarSearch);
            this.pnlSearch.Controls.Add(this.lblKarigarSearch);
            this.pnlSearch.Controls.Add(this.cmbProcessNoSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblLotNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(6, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1112, 27);
            this.pnlSearch.TabIndex = 74;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle41;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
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
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle43;
            this.grdSearch.Location = new System.Drawing.Point(10, 95);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(1084, 295);
            this.grdSearch.TabIndex = 3;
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
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcProcessDate.HeaderText = "Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            // 
            // gcProcessNo
            // 
            this.gcProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcProcessNo.HeaderText = "Proc. No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            this.gcProcessNo.Width = 80;
            // 
            // gcLotNo
            // 
            this.gcLotNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLotNo.DataPropertyName = "LotNo";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLotNo.DefaultCellStyle = dataGridViewCellStyle47;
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
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcName.HeaderText = "Karigar";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcTotalIssueWt
            // 
            this.gcTotalIssueWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalIssueWt.DataPropertyName = "TotalIssueWt";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalIssueWt.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcTotalIssueWt.HeaderText = "Issue Wt";
            this.gcTotalIssueWt.Name = "gcTotalIssueWt";
            this.gcTotalIssueWt.ReadOnly = true;
            // 
            // gcTotalRetWt
            // 
            this.gcTotalRetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalRetWt.DataPropertyName = "TotalRetWt";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalRetWt.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcTotalRetWt.HeaderText = "Ret. Wt";
            this.gcTotalRetWt.Name = "gcTotalRetWt";
            this.gcTotalRetWt.ReadOnly = true;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle51;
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
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcStatus.DefaultCellStyle = dataGridViewCellStyle52;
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
            this.cmbProcessNoSearch.Tag = "*";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(995, 65);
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
            this.btnSendSMS.Location = new System.Drawing.Point(243, 641);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 25);
            this.btnSendSMS.TabIndex = 231;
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
            this.btnWhatsapp.Location = new System.Drawing.Point(401, 648);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 260;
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
            this.cmSendWhatsApp.Size = new System.Drawing.Size(153, 114);
            // 
            // onlyIssueToolStripMenuItem
            // 
            this.onlyIssueToolStripMenuItem.Name = "onlyIssueToolStripMenuItem";
            this.onlyIssueToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.onlyIssueToolStripMenuItem.Text = "Only Issue";
            this.onlyIssueToolStripMenuItem.Click += new System.EventHandler(this.onlyIssueToolStripMenuItem_Click);
            // 
            // onlyReceiptToolStripMenuItem
            // 
            this.onlyReceiptToolStripMenuItem.Name = "onlyReceiptToolStripMenuItem";
            this.onlyReceiptToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.onlyReceiptToolStripMenuItem.Text = "Only Receipt";
            this.onlyReceiptToolStripMenuItem.Click += new System.EventHandler(this.onlyReceiptToolStripMenuItem_Click);
            // 
            // bothToolStripMenuItem
            // 
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.bothToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bothToolStripMenuItem.Text = "Both";
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click);
            // 
            // toolStripMenuPDF
            // 
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.toolStripMenuPDF.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuPDF.Text = "Send File";
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // frmVibratorProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 687);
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
            this.Name = "frmVibratorProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Activated += new System.EventHandler(this.frmVibratorProcess_Activated);
            this.Load += new System.EventHandler(this.frmVibratorProcessMgmt_Load);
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
            this.pnlIssueBagWt.ResumeLayout(false);
            this.panelIssueLessItem.ResumeLayout(false);
            this.panelIssueLessItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueLess)).EndInit();
            this.pnlIssueAD.ResumeLayout(false);
            this.panelIssueADItem.ResumeLayout(false);
            this.panelIssueADItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueAD)).EndInit();
            this.pnlOrder.ResumeLayout(false);
            this.pnlOrder.PerformLayout();
            this.panelOrderItem.ResumeLayout(false);
            this.panelOrderItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
            this.grbTotalSummary.ResumeLayout(false);
            this.grbTotalSummary.PerformLayout();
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
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.cmSMS.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
