using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCasting
    {

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCasting));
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
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.lblGroupSearch = new System.Windows.Forms.Label();
            this.cmbAccountTypeSearch = new System.Windows.Forms.ComboBox();
            this.lblNoSearch = new System.Windows.Forms.Label();
            this.cmbNoSearch = new System.Windows.Forms.ComboBox();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDateSearch = new System.Windows.Forms.Label();
            this.lblToDateSearch = new System.Windows.Forms.Label();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcCastID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcCastNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalBagWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlLot = new System.Windows.Forms.Panel();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.dtpLotDate = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.lblOrderQty = new System.Windows.Forms.Label();
            this.txtQtyLotNew = new System.Windows.Forms.TextBox();
            this.lblOrderWeight = new System.Windows.Forms.Label();
            this.txtWeightLotNew = new System.Windows.Forms.TextBox();
            this.btnAddItemNewLot = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbItemNameNewLot = new System.Windows.Forms.ComboBox();
            this.imgLot = new System.Windows.Forms.PictureBox();
            this.lblLot = new System.Windows.Forms.Label();
            this.btnLotSave = new System.Windows.Forms.Button();
            this.btnLotClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.btnAddItemLot = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.imgCloseItemStock = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtItemStockTotal = new System.Windows.Forms.TextBox();
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.gcItemNameStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemStockColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnllessBagWt = new System.Windows.Forms.Panel();
            this.btnLessBagWtSave = new System.Windows.Forms.Button();
            this.panelLessItem = new System.Windows.Forms.Panel();
            this.txtBagsLess = new System.Windows.Forms.TextBox();
            this.btnAddLess = new System.Windows.Forms.Button();
            this.txtWtPerBagsLess = new System.Windows.Forms.TextBox();
            this.txtBagWtLess = new System.Windows.Forms.TextBox();
            this.grdBagWtLess = new System.Windows.Forms.DataGridView();
            this.gcSrNoLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagsLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtPerBagLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteLess = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnLessBagWtClose = new System.Windows.Forms.Button();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.gbClosing = new System.Windows.Forms.GroupBox();
            this.lblClosingQty = new System.Windows.Forms.Label();
            this.lblClosingQtyCrDb = new System.Windows.Forms.Label();
            this.lblClosingCashCrDb = new System.Windows.Forms.Label();
            this.lblClosingWeight = new System.Windows.Forms.Label();
            this.lblClosingCash = new System.Windows.Forms.Label();
            this.lblClosingWeightCrDb = new System.Windows.Forms.Label();
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.lblOpeningQty = new System.Windows.Forms.Label();
            this.lblOpeningQtyCrDb = new System.Windows.Forms.Label();
            this.lblOpeningCashCrDb = new System.Windows.Forms.Label();
            this.lblOpeningWeight = new System.Windows.Forms.Label();
            this.lblOpeningCash = new System.Windows.Forms.Label();
            this.lblOpeningWeightCrDb = new System.Windows.Forms.Label();
            this.lblWastBadlo = new System.Windows.Forms.Label();
            this.lblPaidFine = new System.Windows.Forms.Label();
            this.cmbWastOrBadlo = new System.Windows.Forms.ComboBox();
            this.txtPaidFine = new System.Windows.Forms.TextBox();
            this.lblFineBalance = new System.Windows.Forms.Label();
            this.txtFineBalance = new System.Windows.Forms.TextBox();
            this.txtBalanceAmount = new System.Windows.Forms.TextBox();
            this.lblBalanceAmt = new System.Windows.Forms.Label();
            this.txtGhat = new System.Windows.Forms.TextBox();
            this.txtWastage = new System.Windows.Forms.TextBox();
            this.lblGhat = new System.Windows.Forms.Label();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.gbPaidReceivedSilver = new System.Windows.Forms.GroupBox();
            this.pnlRMPDetail = new System.Windows.Forms.Panel();
            this.txtFineSilver = new System.Windows.Forms.TextBox();
            this.txtPuritySilver = new System.Windows.Forms.TextBox();
            this.txtWeightSilver = new System.Windows.Forms.TextBox();
            this.btnAddReceivedPieces = new System.Windows.Forms.Button();
            this.txtTotalFineSilver = new System.Windows.Forms.TextBox();
            this.txtTotalWeightSilver = new System.Windows.Forms.TextBox();
            this.grdSilver = new System.Windows.Forms.DataGridView();
            this.gcWeightSilver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPuritySilver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFineSilver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteSilver = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblWast = new System.Windows.Forms.Label();
            this.lblKasarAmt = new System.Windows.Forms.Label();
            this.lblKasarFine = new System.Windows.Forms.Label();
            this.txtKasarFine = new System.Windows.Forms.TextBox();
            this.txtKasarAmount = new System.Windows.Forms.TextBox();
            this.lblGhatKg = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.txtGhatInKg = new System.Windows.Forms.TextBox();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGhatInKg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBadlo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGhat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsBadlo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPairs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtTotalBagWt = new System.Windows.Forms.TextBox();
            this.txtTotalNetWt = new System.Windows.Forms.TextBox();
            this.lblFineWt = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtFine = new System.Windows.Forms.TextBox();
            this.txtTouch = new System.Windows.Forms.TextBox();
            this.lblTotalFineWt = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblTouch = new System.Windows.Forms.Label();
            this.lblCastingJama = new System.Windows.Forms.Label();
            this.lblTotalGrossWt = new System.Windows.Forms.Label();
            this.txtTotalGrossWt = new System.Windows.Forms.TextBox();
            this.txtTotalFine = new System.Windows.Forms.TextBox();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.gbPayRecDetail = new System.Windows.Forms.GroupBox();
            this.btnLessWeight = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.lblPer = new System.Windows.Forms.Label();
            this.cmbPer = new System.Windows.Forms.ComboBox();
            this.lblNetWt = new System.Windows.Forms.Label();
            this.txtNetWt = new System.Windows.Forms.TextBox();
            this.lblBagWt = new System.Windows.Forms.Label();
            this.txtBagWt = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtLabor = new System.Windows.Forms.TextBox();
            this.lblPcPairs = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtMainRemarks = new System.Windows.Forms.TextBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtCastingNo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.chkPrintClosingBalance = new System.Windows.Forms.CheckBox();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLot)).BeginInit();
            this.pnlItemStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCloseItemStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).BeginInit();
            this.pnllessBagWt.SuspendLayout();
            this.panelLessItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBagWtLess)).BeginInit();
            this.gbClosing.SuspendLayout();
            this.gbOpening.SuspendLayout();
            this.gbPaidReceivedSilver.SuspendLayout();
            this.pnlRMPDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSilver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.gbPayRecDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.cmSendWhatsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.lblGroupSearch);
            this.pnlSearch.Controls.Add(this.cmbAccountTypeSearch);
            this.pnlSearch.Controls.Add(this.lblNoSearch);
            this.pnlSearch.Controls.Add(this.cmbNoSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDateSearch);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(5, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1324, 27);
            this.pnlSearch.TabIndex = 5;
            this.pnlSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearch_Paint);
            // 
            // lblGroupSearch
            // 
            this.lblGroupSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroupSearch.AutoSize = true;
            this.lblGroupSearch.Location = new System.Drawing.Point(24, 33);
            this.lblGroupSearch.Name = "lblGroupSearch";
            this.lblGroupSearch.Size = new System.Drawing.Size(36, 13);
            this.lblGroupSearch.TabIndex = 206;
            this.lblGroupSearch.Text = "Group";
            this.lblGroupSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccountTypeSearch
            // 
            this.cmbAccountTypeSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountTypeSearch.FormattingEnabled = true;
            this.cmbAccountTypeSearch.Location = new System.Drawing.Point(101, 29);
            this.cmbAccountTypeSearch.Name = "cmbAccountTypeSearch";
            this.cmbAccountTypeSearch.Size = new System.Drawing.Size(117, 21);
            this.cmbAccountTypeSearch.TabIndex = 205;
            this.cmbAccountTypeSearch.Tag = "!";
            this.cmbAccountTypeSearch.Leave += new System.EventHandler(this.cmbAccountTypeSearch_Leave);
            // 
            // lblNoSearch
            // 
            this.lblNoSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoSearch.AutoSize = true;
            this.lblNoSearch.Location = new System.Drawing.Point(570, 33);
            this.lblNoSearch.Name = "lblNoSearch";
            this.lblNoSearch.Size = new System.Drawing.Size(21, 13);
            this.lblNoSearch.TabIndex = 204;
            this.lblNoSearch.Tag = "";
            this.lblNoSearch.Text = "No";
            this.lblNoSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNoSearch
            // 
            this.cmbNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNoSearch.FormattingEnabled = true;
            this.cmbNoSearch.Location = new System.Drawing.Point(622, 29);
            this.cmbNoSearch.Name = "cmbNoSearch";
            this.cmbNoSearch.Size = new System.Drawing.Size(75, 21);
            this.cmbNoSearch.TabIndex = 0;
            this.cmbNoSearch.Tag = "";
            this.cmbNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            this.cmbNoSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(101, 57);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.ShowCheckBox = true;
            this.dtpFromDateSearch.Size = new System.Drawing.Size(117, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            this.dtpFromDateSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(328, 57);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.ShowCheckBox = true;
            this.dtpToDateSearch.Size = new System.Drawing.Size(117, 20);
            this.dtpToDateSearch.TabIndex = 3;
            this.dtpToDateSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            // 
            // lblFromDateSearch
            // 
            this.lblFromDateSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(24, 61);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 202;
            this.lblFromDateSearch.Text = "From Date";
            this.lblFromDateSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToDateSearch
            // 
            this.lblToDateSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDateSearch.AutoSize = true;
            this.lblToDateSearch.Location = new System.Drawing.Point(259, 61);
            this.lblToDateSearch.Name = "lblToDateSearch";
            this.lblToDateSearch.Size = new System.Drawing.Size(46, 13);
            this.lblToDateSearch.TabIndex = 0;
            this.lblToDateSearch.Text = "To Date";
            this.lblToDateSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(328, 29);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(229, 21);
            this.cmbNameSearch.TabIndex = 1;
            this.cmbNameSearch.Tag = "";
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            this.cmbNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCastID,
            this.gcEdit,
            this.gcDeleteSearch,
            this.gcCastNo,
            this.gcCastDate,
            this.gcName,
            this.gcTotalGross,
            this.gcTotalBagWt,
            this.gcTotalNet,
            this.gcTotalFine,
            this.gcTotalAmount,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 86);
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
            this.grdSearch.Size = new System.Drawing.Size(1305, 307);
            this.grdSearch.TabIndex = 11;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcCastID
            // 
            this.gcCastID.DataPropertyName = "CastID";
            this.gcCastID.HeaderText = "ID";
            this.gcCastID.Name = "gcCastID";
            this.gcCastID.ReadOnly = true;
            this.gcCastID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcCastID.Visible = false;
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
            // gcCastNo
            // 
            this.gcCastNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCastNo.DataPropertyName = "CastNo";
            this.gcCastNo.HeaderText = "No";
            this.gcCastNo.MinimumWidth = 60;
            this.gcCastNo.Name = "gcCastNo";
            this.gcCastNo.ReadOnly = true;
            this.gcCastNo.Width = 60;
            // 
            // gcCastDate
            // 
            this.gcCastDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCastDate.DataPropertyName = "CastDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.gcCastDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCastDate.HeaderText = "Date";
            this.gcCastDate.MinimumWidth = 80;
            this.gcCastDate.Name = "gcCastDate";
            this.gcCastDate.ReadOnly = true;
            this.gcCastDate.Width = 80;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcName.HeaderText = "Name";
            this.gcName.MinimumWidth = 150;
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcTotalGross
            // 
            this.gcTotalGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalGross.DataPropertyName = "TotalGross";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalGross.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcTotalGross.HeaderText = "Total Gross Wt";
            this.gcTotalGross.MinimumWidth = 130;
            this.gcTotalGross.Name = "gcTotalGross";
            this.gcTotalGross.ReadOnly = true;
            this.gcTotalGross.Width = 130;
            // 
            // gcTotalBagWt
            // 
            this.gcTotalBagWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalBagWt.DataPropertyName = "TotalBagWt";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalBagWt.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcTotalBagWt.HeaderText = "Total Bag Wt";
            this.gcTotalBagWt.MinimumWidth = 120;
            this.gcTotalBagWt.Name = "gcTotalBagWt";
            this.gcTotalBagWt.ReadOnly = true;
            this.gcTotalBagWt.Width = 120;
            // 
            // gcTotalNet
            // 
            this.gcTotalNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalNet.DataPropertyName = "TotalNet";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalNet.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcTotalNet.HeaderText = "Total Net Wt";
            this.gcTotalNet.MinimumWidth = 120;
            this.gcTotalNet.Name = "gcTotalNet";
            this.gcTotalNet.ReadOnly = true;
            this.gcTotalNet.Width = 120;
            // 
            // gcTotalFine
            // 
            this.gcTotalFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalFine.DataPropertyName = "TotalFine";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalFine.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcTotalFine.HeaderText = "Total Fine Wt";
            this.gcTotalFine.MinimumWidth = 120;
            this.gcTotalFine.Name = "gcTotalFine";
            this.gcTotalFine.ReadOnly = true;
            this.gcTotalFine.Width = 120;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.MinimumWidth = 120;
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 120;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.MinimumWidth = 25;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.ToolTipText = "Report";
            this.gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1121, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(78, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(270, 33);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 10;
            this.lblNameSearch.Tag = "";
            this.lblNameSearch.Text = "Name";
            this.lblNameSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlLot);
            this.pnlMain.Controls.Add(this.lblStatus);
            this.pnlMain.Controls.Add(this.cmbStatus);
            this.pnlMain.Controls.Add(this.btnAddItemLot);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cmbLotNo);
            this.pnlMain.Controls.Add(this.pnlItemStock);
            this.pnlMain.Controls.Add(this.pnllessBagWt);
            this.pnlMain.Controls.Add(this.txtTotalQty);
            this.pnlMain.Controls.Add(this.gbClosing);
            this.pnlMain.Controls.Add(this.gbOpening);
            this.pnlMain.Controls.Add(this.lblWastBadlo);
            this.pnlMain.Controls.Add(this.lblPaidFine);
            this.pnlMain.Controls.Add(this.cmbWastOrBadlo);
            this.pnlMain.Controls.Add(this.txtPaidFine);
            this.pnlMain.Controls.Add(this.lblFineBalance);
            this.pnlMain.Controls.Add(this.txtFineBalance);
            this.pnlMain.Controls.Add(this.txtBalanceAmount);
            this.pnlMain.Controls.Add(this.lblBalanceAmt);
            this.pnlMain.Controls.Add(this.txtGhat);
            this.pnlMain.Controls.Add(this.txtWastage);
            this.pnlMain.Controls.Add(this.lblGhat);
            this.pnlMain.Controls.Add(this.txtPaidAmount);
            this.pnlMain.Controls.Add(this.lblPaidAmount);
            this.pnlMain.Controls.Add(this.gbPaidReceivedSilver);
            this.pnlMain.Controls.Add(this.lblWast);
            this.pnlMain.Controls.Add(this.lblKasarAmt);
            this.pnlMain.Controls.Add(this.lblKasarFine);
            this.pnlMain.Controls.Add(this.txtKasarFine);
            this.pnlMain.Controls.Add(this.txtKasarAmount);
            this.pnlMain.Controls.Add(this.lblGhatKg);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.txtGhatInKg);
            this.pnlMain.Controls.Add(this.cmbAccountType);
            this.pnlMain.Controls.Add(this.grdDetails);
            this.pnlMain.Controls.Add(this.txtTotalBagWt);
            this.pnlMain.Controls.Add(this.txtTotalNetWt);
            this.pnlMain.Controls.Add(this.lblFineWt);
            this.pnlMain.Controls.Add(this.lblTotalAmount);
            this.pnlMain.Controls.Add(this.txtFine);
            this.pnlMain.Controls.Add(this.txtTouch);
            this.pnlMain.Controls.Add(this.lblTotalFineWt);
            this.pnlMain.Controls.Add(this.lblRemark);
            this.pnlMain.Controls.Add(this.lblTouch);
            this.pnlMain.Controls.Add(this.lblCastingJama);
            this.pnlMain.Controls.Add(this.lblTotalGrossWt);
            this.pnlMain.Controls.Add(this.txtTotalGrossWt);
            this.pnlMain.Controls.Add(this.txtTotalFine);
            this.pnlMain.Controls.Add(this.txtTotalAmt);
            this.pnlMain.Controls.Add(this.lblNo);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.gbPayRecDetail);
            this.pnlMain.Controls.Add(this.txtMainRemarks);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.txtCastingNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(5, 54);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1324, 574);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlLot
            // 
            this.pnlLot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLot.Controls.Add(this.chkAuto);
            this.pnlLot.Controls.Add(this.dtpLotDate);
            this.pnlLot.Controls.Add(this.label16);
            this.pnlLot.Controls.Add(this.lblOrderQty);
            this.pnlLot.Controls.Add(this.txtQtyLotNew);
            this.pnlLot.Controls.Add(this.lblOrderWeight);
            this.pnlLot.Controls.Add(this.txtWeightLotNew);
            this.pnlLot.Controls.Add(this.btnAddItemNewLot);
            this.pnlLot.Controls.Add(this.label5);
            this.pnlLot.Controls.Add(this.txtLotNo);
            this.pnlLot.Controls.Add(this.label7);
            this.pnlLot.Controls.Add(this.cmbItemNameNewLot);
            this.pnlLot.Controls.Add(this.imgLot);
            this.pnlLot.Controls.Add(this.lblLot);
            this.pnlLot.Controls.Add(this.btnLotSave);
            this.pnlLot.Controls.Add(this.btnLotClose);
            this.pnlLot.Location = new System.Drawing.Point(729, 2);
            this.pnlLot.Name = "pnlLot";
            this.pnlLot.Size = new System.Drawing.Size(280, 200);
            this.pnlLot.TabIndex = 586;
            this.pnlLot.Visible = false;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(198, 30);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(48, 17);
            this.chkAuto.TabIndex = 5;
            this.chkAuto.Text = "Auto";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // dtpLotDate
            // 
            this.dtpLotDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLotDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLotDate.Location = new System.Drawing.Point(90, 53);
            this.dtpLotDate.Name = "dtpLotDate";
            this.dtpLotDate.Size = new System.Drawing.Size(149, 20);
            this.dtpLotDate.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 291;
            this.label16.Text = "Date";
            // 
            // lblOrderQty
            // 
            this.lblOrderQty.AutoSize = true;
            this.lblOrderQty.Location = new System.Drawing.Point(9, 137);
            this.lblOrderQty.Name = "lblOrderQty";
            this.lblOrderQty.Size = new System.Drawing.Size(52, 13);
            this.lblOrderQty.TabIndex = 289;
            this.lblOrderQty.Text = "Order Qty";
            this.lblOrderQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtQtyLotNew
            // 
            this.txtQtyLotNew.Location = new System.Drawing.Point(90, 134);
            this.txtQtyLotNew.Name = "txtQtyLotNew";
            this.txtQtyLotNew.Size = new System.Drawing.Size(88, 20);
            this.txtQtyLotNew.TabIndex = 9;
            this.txtQtyLotNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrderWeight
            // 
            this.lblOrderWeight.AutoSize = true;
            this.lblOrderWeight.Location = new System.Drawing.Point(9, 111);
            this.lblOrderWeight.Name = "lblOrderWeight";
            this.lblOrderWeight.Size = new System.Drawing.Size(50, 13);
            this.lblOrderWeight.TabIndex = 287;
            this.lblOrderWeight.Text = "Order Wt";
            this.lblOrderWeight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtWeightLotNew
            // 
            this.txtWeightLotNew.Location = new System.Drawing.Point(90, 108);
            this.txtWeightLotNew.Name = "txtWeightLotNew";
            this.txtWeightLotNew.Size = new System.Drawing.Size(88, 20);
            this.txtWeightLotNew.TabIndex = 8;
            this.txtWeightLotNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddItemNewLot
            // 
            this.btnAddItemNewLot.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItemNewLot.Image")));
            this.btnAddItemNewLot.Location = new System.Drawing.Point(243, 78);
            this.btnAddItemNewLot.Name = "btnAddItemNewLot";
            this.btnAddItemNewLot.Size = new System.Drawing.Size(23, 23);
            this.btnAddItemNewLot.TabIndex = 273;
            this.btnAddItemNewLot.TabStop = false;
            this.btnAddItemNewLot.Tag = "*";
            this.btnAddItemNewLot.UseVisualStyleBackColor = true;
            this.btnAddItemNewLot.Click += new System.EventHandler(this.btnAddItemNewLot_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 272;
            this.label5.Text = "Lot No.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(90, 29);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(102, 20);
            this.txtLotNo.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 237;
            this.label7.Text = "Order Item";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemNameNewLot
            // 
            this.cmbItemNameNewLot.DropDownWidth = 300;
            this.cmbItemNameNewLot.FormattingEnabled = true;
            this.cmbItemNameNewLot.Location = new System.Drawing.Point(90, 79);
            this.cmbItemNameNewLot.Name = "cmbItemNameNewLot";
            this.cmbItemNameNewLot.Size = new System.Drawing.Size(149, 21);
            this.cmbItemNameNewLot.TabIndex = 7;
            this.cmbItemNameNewLot.Tag = "";
            this.cmbItemNameNewLot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameNewLot_KeyUp);
            // 
            // imgLot
            // 
            this.imgLot.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgLot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgLot.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgLot.Location = new System.Drawing.Point(248, 1);
            this.imgLot.Margin = new System.Windows.Forms.Padding(0);
            this.imgLot.Name = "imgLot";
            this.imgLot.Size = new System.Drawing.Size(23, 21);
            this.imgLot.TabIndex = 66;
            this.imgLot.TabStop = false;
            this.imgLot.Click += new System.EventHandler(this.imgLot_Click);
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
            this.btnLotSave.Location = new System.Drawing.Point(13, 168);
            this.btnLotSave.Name = "btnLotSave";
            this.btnLotSave.Size = new System.Drawing.Size(95, 23);
            this.btnLotSave.TabIndex = 10;
            this.btnLotSave.Tag = "*";
            this.btnLotSave.Text = "Save";
            this.btnLotSave.UseVisualStyleBackColor = true;
            this.btnLotSave.Click += new System.EventHandler(this.btnLotSave_Click);
            // 
            // btnLotClose
            // 
            this.btnLotClose.Location = new System.Drawing.Point(136, 168);
            this.btnLotClose.Name = "btnLotClose";
            this.btnLotClose.Size = new System.Drawing.Size(92, 23);
            this.btnLotClose.TabIndex = 11;
            this.btnLotClose.Tag = "*";
            this.btnLotClose.Text = "Close";
            this.btnLotClose.UseVisualStyleBackColor = true;
            this.btnLotClose.Click += new System.EventHandler(this.btnLotClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(551, 455);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(55, 13);
            this.lblStatus.TabIndex = 585;
            this.lblStatus.Text = "Lot Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(648, 451);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(166, 21);
            this.cmbStatus.TabIndex = 584;
            // 
            // btnAddItemLot
            // 
            this.btnAddItemLot.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItemLot.Image")));
            this.btnAddItemLot.Location = new System.Drawing.Point(670, 9);
            this.btnAddItemLot.Name = "btnAddItemLot";
            this.btnAddItemLot.Size = new System.Drawing.Size(23, 23);
            this.btnAddItemLot.TabIndex = 581;
            this.btnAddItemLot.TabStop = false;
            this.btnAddItemLot.Tag = "*";
            this.btnAddItemLot.UseVisualStyleBackColor = true;
            this.btnAddItemLot.Click += new System.EventHandler(this.btnAddItemLot_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(413, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 582;
            this.label1.Text = "Lot No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.Location = new System.Drawing.Point(501, 9);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(162, 21);
            this.cmbLotNo.TabIndex = 580;
            this.cmbLotNo.Tag = "";
            this.cmbLotNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbLotNo_KeyUp);
            // 
            // pnlItemStock
            // 
            this.pnlItemStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemStock.Controls.Add(this.imgCloseItemStock);
            this.pnlItemStock.Controls.Add(this.label2);
            this.pnlItemStock.Controls.Add(this.label10);
            this.pnlItemStock.Controls.Add(this.txtItemStockTotal);
            this.pnlItemStock.Controls.Add(this.grdItemStock);
            this.pnlItemStock.Location = new System.Drawing.Point(33, 205);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(333, 192);
            this.pnlItemStock.TabIndex = 579;
            this.pnlItemStock.Visible = false;
            // 
            // imgCloseItemStock
            // 
            this.imgCloseItemStock.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgCloseItemStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgCloseItemStock.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgCloseItemStock.Location = new System.Drawing.Point(307, 3);
            this.imgCloseItemStock.Margin = new System.Windows.Forms.Padding(0);
            this.imgCloseItemStock.Name = "imgCloseItemStock";
            this.imgCloseItemStock.Size = new System.Drawing.Size(23, 21);
            this.imgCloseItemStock.TabIndex = 236;
            this.imgCloseItemStock.TabStop = false;
            this.imgCloseItemStock.Click += new System.EventHandler(this.imgCloseItemStock_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(-2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(334, 22);
            this.label2.TabIndex = 235;
            this.label2.Text = "Item Stock";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 167);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Total";
            // 
            // txtItemStockTotal
            // 
            this.txtItemStockTotal.Enabled = false;
            this.txtItemStockTotal.Location = new System.Drawing.Point(71, 164);
            this.txtItemStockTotal.Name = "txtItemStockTotal";
            this.txtItemStockTotal.ReadOnly = true;
            this.txtItemStockTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemStockTotal.Size = new System.Drawing.Size(93, 20);
            this.txtItemStockTotal.TabIndex = 4;
            this.txtItemStockTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemNameStock,
            this.gcItemNet,
            this.gcItemQty,
            this.gcUnit,
            this.gcItemStockColor});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock.DefaultCellStyle = dataGridViewCellStyle13;
            this.grdItemStock.Location = new System.Drawing.Point(6, 27);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemStock.Size = new System.Drawing.Size(320, 125);
            this.grdItemStock.TabIndex = 1;
            this.grdItemStock.TabStop = false;
            // 
            // gcItemNameStock
            // 
            this.gcItemNameStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameStock.DataPropertyName = "ItemName";
            this.gcItemNameStock.HeaderText = "Item Name";
            this.gcItemNameStock.Name = "gcItemNameStock";
            this.gcItemNameStock.ReadOnly = true;
            // 
            // gcItemNet
            // 
            this.gcItemNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNet.DataPropertyName = "Net";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.NullValue = null;
            this.gcItemNet.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcItemNet.HeaderText = "Net";
            this.gcItemNet.MinimumWidth = 80;
            this.gcItemNet.Name = "gcItemNet";
            this.gcItemNet.ReadOnly = true;
            this.gcItemNet.Width = 80;
            // 
            // gcItemQty
            // 
            this.gcItemQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemQty.DataPropertyName = "Qty";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.NullValue = null;
            this.gcItemQty.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcItemQty.HeaderText = "Qty";
            this.gcItemQty.Name = "gcItemQty";
            this.gcItemQty.ReadOnly = true;
            this.gcItemQty.Width = 50;
            // 
            // gcUnit
            // 
            this.gcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnit.DataPropertyName = "Unit";
            this.gcUnit.HeaderText = "Unit";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.ReadOnly = true;
            this.gcUnit.Width = 50;
            // 
            // gcItemStockColor
            // 
            this.gcItemStockColor.DataPropertyName = "Color";
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemStockColor.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcItemStockColor.HeaderText = "Color";
            this.gcItemStockColor.Name = "gcItemStockColor";
            this.gcItemStockColor.ReadOnly = true;
            this.gcItemStockColor.Visible = false;
            // 
            // pnllessBagWt
            // 
            this.pnllessBagWt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnllessBagWt.Controls.Add(this.btnLessBagWtSave);
            this.pnllessBagWt.Controls.Add(this.panelLessItem);
            this.pnllessBagWt.Controls.Add(this.grdBagWtLess);
            this.pnllessBagWt.Controls.Add(this.btnLessBagWtClose);
            this.pnllessBagWt.Location = new System.Drawing.Point(317, 192);
            this.pnllessBagWt.Name = "pnllessBagWt";
            this.pnllessBagWt.Size = new System.Drawing.Size(296, 193);
            this.pnllessBagWt.TabIndex = 238;
            this.pnllessBagWt.Visible = false;
            // 
            // btnLessBagWtSave
            // 
            this.btnLessBagWtSave.Location = new System.Drawing.Point(40, 163);
            this.btnLessBagWtSave.Name = "btnLessBagWtSave";
            this.btnLessBagWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnLessBagWtSave.TabIndex = 5;
            this.btnLessBagWtSave.Tag = "*";
            this.btnLessBagWtSave.Text = "Save";
            this.btnLessBagWtSave.UseVisualStyleBackColor = true;
            this.btnLessBagWtSave.Click += new System.EventHandler(this.btnLessBagWtSave_Click);
            // 
            // panelLessItem
            // 
            this.panelLessItem.Controls.Add(this.txtBagsLess);
            this.panelLessItem.Controls.Add(this.btnAddLess);
            this.panelLessItem.Controls.Add(this.txtWtPerBagsLess);
            this.panelLessItem.Controls.Add(this.txtBagWtLess);
            this.panelLessItem.Location = new System.Drawing.Point(6, 4);
            this.panelLessItem.Name = "panelLessItem";
            this.panelLessItem.Size = new System.Drawing.Size(281, 35);
            this.panelLessItem.TabIndex = 0;
            // 
            // txtBagsLess
            // 
            this.txtBagsLess.Location = new System.Drawing.Point(6, 6);
            this.txtBagsLess.Name = "txtBagsLess";
            this.txtBagsLess.Size = new System.Drawing.Size(89, 20);
            this.txtBagsLess.TabIndex = 0;
            this.txtBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtBagsLess.Leave += new System.EventHandler(this.txtBagsLess_Leave);
            // 
            // btnAddLess
            // 
            this.btnAddLess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLess.Location = new System.Drawing.Point(254, 6);
            this.btnAddLess.Name = "btnAddLess";
            this.btnAddLess.Size = new System.Drawing.Size(25, 21);
            this.btnAddLess.TabIndex = 3;
            this.btnAddLess.UseVisualStyleBackColor = true;
            this.btnAddLess.Click += new System.EventHandler(this.btnAddLess_Click);
            // 
            // txtWtPerBagsLess
            // 
            this.txtWtPerBagsLess.Location = new System.Drawing.Point(96, 6);
            this.txtWtPerBagsLess.Name = "txtWtPerBagsLess";
            this.txtWtPerBagsLess.Size = new System.Drawing.Size(78, 20);
            this.txtWtPerBagsLess.TabIndex = 1;
            this.txtWtPerBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWtPerBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWtPerBagsLess_KeyPress);
            this.txtWtPerBagsLess.Leave += new System.EventHandler(this.txtWtPerBagsLess_Leave);
            // 
            // txtBagWtLess
            // 
            this.txtBagWtLess.Enabled = false;
            this.txtBagWtLess.Location = new System.Drawing.Point(175, 6);
            this.txtBagWtLess.Name = "txtBagWtLess";
            this.txtBagWtLess.ReadOnly = true;
            this.txtBagWtLess.Size = new System.Drawing.Size(78, 20);
            this.txtBagWtLess.TabIndex = 2;
            this.txtBagWtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdBagWtLess
            // 
            this.grdBagWtLess.AllowUserToAddRows = false;
            this.grdBagWtLess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBagWtLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grdBagWtLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBagWtLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNoLess,
            this.gcBagsLess,
            this.gcWtPerBagLess,
            this.gcBagWtLess,
            this.gcDeleteLess});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBagWtLess.DefaultCellStyle = dataGridViewCellStyle18;
            this.grdBagWtLess.Location = new System.Drawing.Point(12, 42);
            this.grdBagWtLess.Name = "grdBagWtLess";
            this.grdBagWtLess.ReadOnly = true;
            this.grdBagWtLess.RowHeadersVisible = false;
            this.grdBagWtLess.Size = new System.Drawing.Size(276, 115);
            this.grdBagWtLess.TabIndex = 4;
            this.grdBagWtLess.TabStop = false;
            this.grdBagWtLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBagWtLess_CellDoubleClick);
            // 
            // gcSrNoLess
            // 
            this.gcSrNoLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNoLess.DataPropertyName = "SrNo";
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcSrNoLess.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcSrNoLess.HeaderText = "SrNo";
            this.gcSrNoLess.MinimumWidth = 15;
            this.gcSrNoLess.Name = "gcSrNoLess";
            this.gcSrNoLess.ReadOnly = true;
            this.gcSrNoLess.Visible = false;
            this.gcSrNoLess.Width = 15;
            // 
            // gcBagsLess
            // 
            this.gcBagsLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcBagsLess.DataPropertyName = "Bags";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.NullValue = null;
            this.gcBagsLess.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcBagsLess.HeaderText = "Bags";
            this.gcBagsLess.Name = "gcBagsLess";
            this.gcBagsLess.ReadOnly = true;
            // 
            // gcWtPerBagLess
            // 
            this.gcWtPerBagLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtPerBagLess.DataPropertyName = "WtPerBag";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.NullValue = null;
            this.gcWtPerBagLess.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcWtPerBagLess.HeaderText = "Wt/Bags";
            this.gcWtPerBagLess.MinimumWidth = 80;
            this.gcWtPerBagLess.Name = "gcWtPerBagLess";
            this.gcWtPerBagLess.ReadOnly = true;
            this.gcWtPerBagLess.Width = 80;
            // 
            // gcBagWtLess
            // 
            this.gcBagWtLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagWtLess.DataPropertyName = "BagWt";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.NullValue = null;
            this.gcBagWtLess.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcBagWtLess.HeaderText = "Bag Wt";
            this.gcBagWtLess.MinimumWidth = 80;
            this.gcBagWtLess.Name = "gcBagWtLess";
            this.gcBagWtLess.ReadOnly = true;
            this.gcBagWtLess.Width = 80;
            // 
            // gcDeleteLess
            // 
            this.gcDeleteLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteLess.HeaderText = "";
            this.gcDeleteLess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteLess.Name = "gcDeleteLess";
            this.gcDeleteLess.ReadOnly = true;
            this.gcDeleteLess.Width = 25;
            // 
            // btnLessBagWtClose
            // 
            this.btnLessBagWtClose.Location = new System.Drawing.Point(163, 163);
            this.btnLessBagWtClose.Name = "btnLessBagWtClose";
            this.btnLessBagWtClose.Size = new System.Drawing.Size(95, 23);
            this.btnLessBagWtClose.TabIndex = 6;
            this.btnLessBagWtClose.Tag = "*";
            this.btnLessBagWtClose.Text = "Close";
            this.btnLessBagWtClose.UseVisualStyleBackColor = true;
            this.btnLessBagWtClose.Click += new System.EventHandler(this.btnLessBagWtClose_Click);
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(458, 319);
            this.txtTotalQty.MaxLength = 20;
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQty.TabIndex = 578;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.Tag = "";
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbClosing
            // 
            this.gbClosing.Controls.Add(this.lblClosingQty);
            this.gbClosing.Controls.Add(this.lblClosingQtyCrDb);
            this.gbClosing.Controls.Add(this.lblClosingCashCrDb);
            this.gbClosing.Controls.Add(this.lblClosingWeight);
            this.gbClosing.Controls.Add(this.lblClosingCash);
            this.gbClosing.Controls.Add(this.lblClosingWeightCrDb);
            this.gbClosing.Location = new System.Drawing.Point(328, 435);
            this.gbClosing.Name = "gbClosing";
            this.gbClosing.Size = new System.Drawing.Size(205, 83);
            this.gbClosing.TabIndex = 262;
            this.gbClosing.TabStop = false;
            this.gbClosing.Text = "Closing";
            // 
            // lblClosingQty
            // 
            this.lblClosingQty.AutoSize = true;
            this.lblClosingQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingQty.Location = new System.Drawing.Point(7, 35);
            this.lblClosingQty.Name = "lblClosingQty";
            this.lblClosingQty.Size = new System.Drawing.Size(26, 13);
            this.lblClosingQty.TabIndex = 152;
            this.lblClosingQty.Text = "Qty";
            // 
            // lblClosingQtyCrDb
            // 
            this.lblClosingQtyCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingQtyCrDb.Location = new System.Drawing.Point(44, 35);
            this.lblClosingQtyCrDb.Name = "lblClosingQtyCrDb";
            this.lblClosingQtyCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblClosingQtyCrDb.TabIndex = 153;
            this.lblClosingQtyCrDb.Text = "CrDb";
            this.lblClosingQtyCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClosingCashCrDb
            // 
            this.lblClosingCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingCashCrDb.Location = new System.Drawing.Point(44, 54);
            this.lblClosingCashCrDb.Name = "lblClosingCashCrDb";
            this.lblClosingCashCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblClosingCashCrDb.TabIndex = 151;
            this.lblClosingCashCrDb.Text = "CrDb";
            this.lblClosingCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClosingWeight
            // 
            this.lblClosingWeight.AutoSize = true;
            this.lblClosingWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingWeight.Location = new System.Drawing.Point(7, 17);
            this.lblClosingWeight.Name = "lblClosingWeight";
            this.lblClosingWeight.Size = new System.Drawing.Size(47, 13);
            this.lblClosingWeight.TabIndex = 148;
            this.lblClosingWeight.Text = "Weight";
            // 
            // lblClosingCash
            // 
            this.lblClosingCash.AutoSize = true;
            this.lblClosingCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingCash.Location = new System.Drawing.Point(7, 54);
            this.lblClosingCash.Name = "lblClosingCash";
            this.lblClosingCash.Size = new System.Drawing.Size(35, 13);
            this.lblClosingCash.TabIndex = 149;
            this.lblClosingCash.Text = "Cash";
            // 
            // lblClosingWeightCrDb
            // 
            this.lblClosingWeightCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingWeightCrDb.Location = new System.Drawing.Point(44, 17);
            this.lblClosingWeightCrDb.Name = "lblClosingWeightCrDb";
            this.lblClosingWeightCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblClosingWeightCrDb.TabIndex = 150;
            this.lblClosingWeightCrDb.Text = "CrDb";
            this.lblClosingWeightCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbOpening
            // 
            this.gbOpening.Controls.Add(this.lblOpeningQty);
            this.gbOpening.Controls.Add(this.lblOpeningQtyCrDb);
            this.gbOpening.Controls.Add(this.lblOpeningCashCrDb);
            this.gbOpening.Controls.Add(this.lblOpeningWeight);
            this.gbOpening.Controls.Add(this.lblOpeningCash);
            this.gbOpening.Controls.Add(this.lblOpeningWeightCrDb);
            this.gbOpening.Location = new System.Drawing.Point(328, 43);
            this.gbOpening.Name = "gbOpening";
            this.gbOpening.Size = new System.Drawing.Size(205, 72);
            this.gbOpening.TabIndex = 261;
            this.gbOpening.TabStop = false;
            this.gbOpening.Text = "Opening";
            // 
            // lblOpeningQty
            // 
            this.lblOpeningQty.AutoSize = true;
            this.lblOpeningQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningQty.Location = new System.Drawing.Point(6, 34);
            this.lblOpeningQty.Name = "lblOpeningQty";
            this.lblOpeningQty.Size = new System.Drawing.Size(26, 13);
            this.lblOpeningQty.TabIndex = 152;
            this.lblOpeningQty.Text = "Qty";
            // 
            // lblOpeningQtyCrDb
            // 
            this.lblOpeningQtyCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningQtyCrDb.Location = new System.Drawing.Point(44, 34);
            this.lblOpeningQtyCrDb.Name = "lblOpeningQtyCrDb";
            this.lblOpeningQtyCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblOpeningQtyCrDb.TabIndex = 153;
            this.lblOpeningQtyCrDb.Text = "CrDb";
            this.lblOpeningQtyCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningCashCrDb
            // 
            this.lblOpeningCashCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCashCrDb.Location = new System.Drawing.Point(44, 50);
            this.lblOpeningCashCrDb.Name = "lblOpeningCashCrDb";
            this.lblOpeningCashCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblOpeningCashCrDb.TabIndex = 151;
            this.lblOpeningCashCrDb.Text = "CrDb";
            this.lblOpeningCashCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOpeningWeight
            // 
            this.lblOpeningWeight.AutoSize = true;
            this.lblOpeningWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningWeight.Location = new System.Drawing.Point(6, 17);
            this.lblOpeningWeight.Name = "lblOpeningWeight";
            this.lblOpeningWeight.Size = new System.Drawing.Size(47, 13);
            this.lblOpeningWeight.TabIndex = 148;
            this.lblOpeningWeight.Text = "Weight";
            // 
            // lblOpeningCash
            // 
            this.lblOpeningCash.AutoSize = true;
            this.lblOpeningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningCash.Location = new System.Drawing.Point(6, 50);
            this.lblOpeningCash.Name = "lblOpeningCash";
            this.lblOpeningCash.Size = new System.Drawing.Size(35, 13);
            this.lblOpeningCash.TabIndex = 149;
            this.lblOpeningCash.Text = "Cash";
            // 
            // lblOpeningWeightCrDb
            // 
            this.lblOpeningWeightCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningWeightCrDb.Location = new System.Drawing.Point(44, 17);
            this.lblOpeningWeightCrDb.Name = "lblOpeningWeightCrDb";
            this.lblOpeningWeightCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblOpeningWeightCrDb.TabIndex = 150;
            this.lblOpeningWeightCrDb.Text = "CrDb";
            this.lblOpeningWeightCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWastBadlo
            // 
            this.lblWastBadlo.AutoSize = true;
            this.lblWastBadlo.Location = new System.Drawing.Point(865, 243);
            this.lblWastBadlo.Name = "lblWastBadlo";
            this.lblWastBadlo.Size = new System.Drawing.Size(30, 13);
            this.lblWastBadlo.TabIndex = 245;
            this.lblWastBadlo.Text = "W/B";
            this.lblWastBadlo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWastBadlo.Visible = false;
            // 
            // lblPaidFine
            // 
            this.lblPaidFine.AutoSize = true;
            this.lblPaidFine.Location = new System.Drawing.Point(844, 402);
            this.lblPaidFine.Name = "lblPaidFine";
            this.lblPaidFine.Size = new System.Drawing.Size(54, 13);
            this.lblPaidFine.TabIndex = 253;
            this.lblPaidFine.Text = "Paid Fine ";
            this.lblPaidFine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaidFine.Visible = false;
            this.lblPaidFine.Click += new System.EventHandler(this.label1_Click);
            // 
            // cmbWastOrBadlo
            // 
            this.cmbWastOrBadlo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWastOrBadlo.FormattingEnabled = true;
            this.cmbWastOrBadlo.Items.AddRange(new object[] {
            "Ghat",
            "Badlo"});
            this.cmbWastOrBadlo.Location = new System.Drawing.Point(855, 270);
            this.cmbWastOrBadlo.Name = "cmbWastOrBadlo";
            this.cmbWastOrBadlo.Size = new System.Drawing.Size(53, 21);
            this.cmbWastOrBadlo.TabIndex = 4;
            this.cmbWastOrBadlo.Visible = false;
            this.cmbWastOrBadlo.Enter += new System.EventHandler(this.cmbWastOrBadlo_Enter);
            this.cmbWastOrBadlo.Leave += new System.EventHandler(this.cmbWastOrBadlo_Leave);
            // 
            // txtPaidFine
            // 
            this.txtPaidFine.Enabled = false;
            this.txtPaidFine.Location = new System.Drawing.Point(951, 398);
            this.txtPaidFine.Name = "txtPaidFine";
            this.txtPaidFine.ReadOnly = true;
            this.txtPaidFine.Size = new System.Drawing.Size(82, 20);
            this.txtPaidFine.TabIndex = 11;
            this.txtPaidFine.TabStop = false;
            this.txtPaidFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaidFine.Visible = false;
            // 
            // lblFineBalance
            // 
            this.lblFineBalance.AutoSize = true;
            this.lblFineBalance.Location = new System.Drawing.Point(844, 437);
            this.lblFineBalance.Name = "lblFineBalance";
            this.lblFineBalance.Size = new System.Drawing.Size(69, 13);
            this.lblFineBalance.TabIndex = 250;
            this.lblFineBalance.Text = "Fine Balance";
            this.lblFineBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFineBalance.Visible = false;
            // 
            // txtFineBalance
            // 
            this.txtFineBalance.Enabled = false;
            this.txtFineBalance.Location = new System.Drawing.Point(951, 434);
            this.txtFineBalance.Name = "txtFineBalance";
            this.txtFineBalance.ReadOnly = true;
            this.txtFineBalance.Size = new System.Drawing.Size(82, 20);
            this.txtFineBalance.TabIndex = 13;
            this.txtFineBalance.TabStop = false;
            this.txtFineBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFineBalance.Visible = false;
            // 
            // txtBalanceAmount
            // 
            this.txtBalanceAmount.Enabled = false;
            this.txtBalanceAmount.Location = new System.Drawing.Point(1181, 434);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.ReadOnly = true;
            this.txtBalanceAmount.Size = new System.Drawing.Size(84, 20);
            this.txtBalanceAmount.TabIndex = 14;
            this.txtBalanceAmount.TabStop = false;
            this.txtBalanceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBalanceAmt
            // 
            this.lblBalanceAmt.AutoSize = true;
            this.lblBalanceAmt.Location = new System.Drawing.Point(1062, 437);
            this.lblBalanceAmt.Name = "lblBalanceAmt";
            this.lblBalanceAmt.Size = new System.Drawing.Size(85, 13);
            this.lblBalanceAmt.TabIndex = 251;
            this.lblBalanceAmt.Text = "Balance Amount";
            this.lblBalanceAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGhat
            // 
            this.txtGhat.Enabled = false;
            this.txtGhat.Location = new System.Drawing.Point(911, 271);
            this.txtGhat.MaxLength = 20;
            this.txtGhat.Name = "txtGhat";
            this.txtGhat.ReadOnly = true;
            this.txtGhat.Size = new System.Drawing.Size(65, 20);
            this.txtGhat.TabIndex = 6;
            this.txtGhat.Tag = "*";
            this.txtGhat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGhat.Visible = false;
            this.txtGhat.Enter += new System.EventHandler(this.txtGhat_Enter);
            this.txtGhat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGhat.Leave += new System.EventHandler(this.txtGhat_Leave);
            // 
            // txtWastage
            // 
            this.txtWastage.Location = new System.Drawing.Point(707, 272);
            this.txtWastage.MaxLength = 20;
            this.txtWastage.Name = "txtWastage";
            this.txtWastage.Size = new System.Drawing.Size(53, 20);
            this.txtWastage.TabIndex = 6;
            this.txtWastage.Tag = "*";
            this.txtWastage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWastage.Visible = false;
            this.txtWastage.Enter += new System.EventHandler(this.txtWastage_Enter);
            this.txtWastage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtWastage.Leave += new System.EventHandler(this.txtWastage_Leave);
            // 
            // lblGhat
            // 
            this.lblGhat.AutoSize = true;
            this.lblGhat.Location = new System.Drawing.Point(918, 243);
            this.lblGhat.Name = "lblGhat";
            this.lblGhat.Size = new System.Drawing.Size(41, 13);
            this.lblGhat.TabIndex = 207;
            this.lblGhat.Text = "Gh/Bdl";
            this.lblGhat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGhat.Visible = false;
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(1181, 398);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(84, 20);
            this.txtPaidAmount.TabIndex = 12;
            this.txtPaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaidAmount.TextChanged += new System.EventHandler(this.txtPaidAmount_TextChanged);
            this.txtPaidAmount.Enter += new System.EventHandler(this.txtPaidAmount_Enter);
            this.txtPaidAmount.Leave += new System.EventHandler(this.txtPaidAmount_Leave);
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new System.Drawing.Point(1062, 402);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(67, 13);
            this.lblPaidAmount.TabIndex = 247;
            this.lblPaidAmount.Text = "Paid Amount";
            this.lblPaidAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPaidReceivedSilver
            // 
            this.gbPaidReceivedSilver.Controls.Add(this.pnlRMPDetail);
            this.gbPaidReceivedSilver.Controls.Add(this.txtTotalFineSilver);
            this.gbPaidReceivedSilver.Controls.Add(this.txtTotalWeightSilver);
            this.gbPaidReceivedSilver.Controls.Add(this.grdSilver);
            this.gbPaidReceivedSilver.Location = new System.Drawing.Point(11, 348);
            this.gbPaidReceivedSilver.Name = "gbPaidReceivedSilver";
            this.gbPaidReceivedSilver.Size = new System.Drawing.Size(252, 180);
            this.gbPaidReceivedSilver.TabIndex = 243;
            this.gbPaidReceivedSilver.TabStop = false;
            this.gbPaidReceivedSilver.Text = "Paid Silver";
            this.gbPaidReceivedSilver.Visible = false;
            // 
            // pnlRMPDetail
            // 
            this.pnlRMPDetail.Controls.Add(this.txtFineSilver);
            this.pnlRMPDetail.Controls.Add(this.txtPuritySilver);
            this.pnlRMPDetail.Controls.Add(this.txtWeightSilver);
            this.pnlRMPDetail.Controls.Add(this.btnAddReceivedPieces);
            this.pnlRMPDetail.Location = new System.Drawing.Point(5, 21);
            this.pnlRMPDetail.Name = "pnlRMPDetail";
            this.pnlRMPDetail.Size = new System.Drawing.Size(243, 29);
            this.pnlRMPDetail.TabIndex = 0;
            // 
            // txtFineSilver
            // 
            this.txtFineSilver.Enabled = false;
            this.txtFineSilver.Location = new System.Drawing.Point(137, 3);
            this.txtFineSilver.Name = "txtFineSilver";
            this.txtFineSilver.ReadOnly = true;
            this.txtFineSilver.Size = new System.Drawing.Size(78, 20);
            this.txtFineSilver.TabIndex = 2;
            this.txtFineSilver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFineSilver.Enter += new System.EventHandler(this.txtFineSilver_Enter);
            this.txtFineSilver.Leave += new System.EventHandler(this.txtFineSilver_Leave);
            // 
            // txtPuritySilver
            // 
            this.txtPuritySilver.Location = new System.Drawing.Point(83, 3);
            this.txtPuritySilver.Name = "txtPuritySilver";
            this.txtPuritySilver.Size = new System.Drawing.Size(53, 20);
            this.txtPuritySilver.TabIndex = 1;
            this.txtPuritySilver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPuritySilver.Enter += new System.EventHandler(this.txtPuritySilver_Enter);
            this.txtPuritySilver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtPuritySilver.Leave += new System.EventHandler(this.txtPuritySilver_Leave);
            // 
            // txtWeightSilver
            // 
            this.txtWeightSilver.Location = new System.Drawing.Point(3, 3);
            this.txtWeightSilver.Name = "txtWeightSilver";
            this.txtWeightSilver.Size = new System.Drawing.Size(78, 20);
            this.txtWeightSilver.TabIndex = 0;
            this.txtWeightSilver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightSilver.Enter += new System.EventHandler(this.txtWeightSilver_Enter);
            this.txtWeightSilver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeightSilver.Leave += new System.EventHandler(this.txtWeightSilver_Leave);
            // 
            // btnAddReceivedPieces
            // 
            this.btnAddReceivedPieces.Location = new System.Drawing.Point(218, 1);
            this.btnAddReceivedPieces.Name = "btnAddReceivedPieces";
            this.btnAddReceivedPieces.Size = new System.Drawing.Size(22, 19);
            this.btnAddReceivedPieces.TabIndex = 3;
            this.btnAddReceivedPieces.UseVisualStyleBackColor = true;
            this.btnAddReceivedPieces.Click += new System.EventHandler(this.btnAddReceivedPieces_Click);
            // 
            // txtTotalFineSilver
            // 
            this.txtTotalFineSilver.Enabled = false;
            this.txtTotalFineSilver.Location = new System.Drawing.Point(148, 150);
            this.txtTotalFineSilver.Name = "txtTotalFineSilver";
            this.txtTotalFineSilver.ReadOnly = true;
            this.txtTotalFineSilver.Size = new System.Drawing.Size(78, 20);
            this.txtTotalFineSilver.TabIndex = 1;
            this.txtTotalFineSilver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalWeightSilver
            // 
            this.txtTotalWeightSilver.Enabled = false;
            this.txtTotalWeightSilver.Location = new System.Drawing.Point(8, 150);
            this.txtTotalWeightSilver.Name = "txtTotalWeightSilver";
            this.txtTotalWeightSilver.ReadOnly = true;
            this.txtTotalWeightSilver.Size = new System.Drawing.Size(78, 20);
            this.txtTotalWeightSilver.TabIndex = 0;
            this.txtTotalWeightSilver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdSilver
            // 
            this.grdSilver.AllowUserToAddRows = false;
            this.grdSilver.AllowUserToDeleteRows = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSilver.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.grdSilver.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSilver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcWeightSilver,
            this.gcPuritySilver,
            this.gcFineSilver,
            this.gcDeleteSilver});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSilver.DefaultCellStyle = dataGridViewCellStyle24;
            this.grdSilver.Location = new System.Drawing.Point(6, 54);
            this.grdSilver.Name = "grdSilver";
            this.grdSilver.ReadOnly = true;
            this.grdSilver.RowHeadersVisible = false;
            this.grdSilver.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdSilver.Size = new System.Drawing.Size(241, 93);
            this.grdSilver.TabIndex = 146;
            this.grdSilver.TabStop = false;
            this.grdSilver.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSilver_CellDoubleClick);
            // 
            // gcWeightSilver
            // 
            this.gcWeightSilver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightSilver.DataPropertyName = "Weight";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.NullValue = null;
            this.gcWeightSilver.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcWeightSilver.HeaderText = "Weight";
            this.gcWeightSilver.MinimumWidth = 80;
            this.gcWeightSilver.Name = "gcWeightSilver";
            this.gcWeightSilver.ReadOnly = true;
            this.gcWeightSilver.Width = 80;
            // 
            // gcPuritySilver
            // 
            this.gcPuritySilver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPuritySilver.DataPropertyName = "Purity";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.gcPuritySilver.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcPuritySilver.HeaderText = "Purity";
            this.gcPuritySilver.MinimumWidth = 55;
            this.gcPuritySilver.Name = "gcPuritySilver";
            this.gcPuritySilver.ReadOnly = true;
            this.gcPuritySilver.Width = 55;
            // 
            // gcFineSilver
            // 
            this.gcFineSilver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcFineSilver.DataPropertyName = "Fine";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle27.NullValue = null;
            this.gcFineSilver.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcFineSilver.HeaderText = "Fine";
            this.gcFineSilver.MinimumWidth = 80;
            this.gcFineSilver.Name = "gcFineSilver";
            this.gcFineSilver.ReadOnly = true;
            // 
            // gcDeleteSilver
            // 
            this.gcDeleteSilver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteSilver.HeaderText = "";
            this.gcDeleteSilver.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteSilver.MinimumWidth = 25;
            this.gcDeleteSilver.Name = "gcDeleteSilver";
            this.gcDeleteSilver.ReadOnly = true;
            this.gcDeleteSilver.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDeleteSilver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDeleteSilver.Width = 25;
            // 
            // lblWast
            // 
            this.lblWast.AutoSize = true;
            this.lblWast.Location = new System.Drawing.Point(717, 244);
            this.lblWast.Name = "lblWast";
            this.lblWast.Size = new System.Drawing.Size(35, 13);
            this.lblWast.TabIndex = 209;
            this.lblWast.Text = "Wast.";
            this.lblWast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWast.Visible = false;
            // 
            // lblKasarAmt
            // 
            this.lblKasarAmt.AutoSize = true;
            this.lblKasarAmt.Location = new System.Drawing.Point(1062, 367);
            this.lblKasarAmt.Name = "lblKasarAmt";
            this.lblKasarAmt.Size = new System.Drawing.Size(73, 13);
            this.lblKasarAmt.TabIndex = 242;
            this.lblKasarAmt.Text = "Kasar Amount";
            this.lblKasarAmt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKasarFine
            // 
            this.lblKasarFine.AutoSize = true;
            this.lblKasarFine.Location = new System.Drawing.Point(844, 367);
            this.lblKasarFine.Name = "lblKasarFine";
            this.lblKasarFine.Size = new System.Drawing.Size(57, 13);
            this.lblKasarFine.TabIndex = 241;
            this.lblKasarFine.Text = "Kasar Fine";
            this.lblKasarFine.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblKasarFine.Visible = false;
            // 
            // txtKasarFine
            // 
            this.txtKasarFine.Location = new System.Drawing.Point(951, 362);
            this.txtKasarFine.MaxLength = 20;
            this.txtKasarFine.Name = "txtKasarFine";
            this.txtKasarFine.Size = new System.Drawing.Size(84, 20);
            this.txtKasarFine.TabIndex = 9;
            this.txtKasarFine.Tag = "";
            this.txtKasarFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarFine.Visible = false;
            this.txtKasarFine.Enter += new System.EventHandler(this.txtKasarFine_Enter);
            this.txtKasarFine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtKasarFine.Leave += new System.EventHandler(this.txtKasarFine_Leave);
            // 
            // txtKasarAmount
            // 
            this.txtKasarAmount.Location = new System.Drawing.Point(1181, 362);
            this.txtKasarAmount.MaxLength = 20;
            this.txtKasarAmount.Name = "txtKasarAmount";
            this.txtKasarAmount.Size = new System.Drawing.Size(84, 20);
            this.txtKasarAmount.TabIndex = 10;
            this.txtKasarAmount.Tag = "";
            this.txtKasarAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKasarAmount.Enter += new System.EventHandler(this.txtKasarAmount_Enter);
            this.txtKasarAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtKasarAmount.Leave += new System.EventHandler(this.txtKasarAmount_Leave);
            // 
            // lblGhatKg
            // 
            this.lblGhatKg.AutoSize = true;
            this.lblGhatKg.Location = new System.Drawing.Point(792, 243);
            this.lblGhatKg.Name = "lblGhatKg";
            this.lblGhatKg.Size = new System.Drawing.Size(57, 13);
            this.lblGhatKg.TabIndex = 201;
            this.lblGhatKg.Text = "Gh-Bdl/Kg";
            this.lblGhatKg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGhatKg.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(25, 67);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 155;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGhatInKg
            // 
            this.txtGhatInKg.Location = new System.Drawing.Point(788, 271);
            this.txtGhatInKg.MaxLength = 20;
            this.txtGhatInKg.Name = "txtGhatInKg";
            this.txtGhatInKg.Size = new System.Drawing.Size(65, 20);
            this.txtGhatInKg.TabIndex = 3;
            this.txtGhatInKg.Tag = "*";
            this.txtGhatInKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGhatInKg.Visible = false;
            this.txtGhatInKg.Enter += new System.EventHandler(this.txtGhatInKg_Enter);
            this.txtGhatInKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGhatInKg.Leave += new System.EventHandler(this.txtGhatInKg_Leave);
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(80, 63);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(235, 21);
            this.cmbAccountType.TabIndex = 2;
            this.cmbAccountType.Tag = "!";
            this.cmbAccountType.Enter += new System.EventHandler(this.cmbAccountType_Enter);
            this.cmbAccountType.Leave += new System.EventHandler(this.cmbAccountType_Leave);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcItemID,
            this.gcItemName,
            this.gcGross,
            this.gcBagWt,
            this.gcLessString,
            this.gcNetWt,
            this.gcGhatInKg,
            this.gcBadlo,
            this.gcGhat,
            this.gcTouch,
            this.gcWastage,
            this.gcIsBadlo,
            this.gcFine,
            this.gcPairs,
            this.gcRate,
            this.gcPerID,
            this.gcPer,
            this.gcAmount,
            this.gcRemarks,
            this.gcDelete});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetails.DefaultCellStyle = dataGridViewCellStyle29;
            this.grdDetails.Location = new System.Drawing.Point(6, 198);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.Size = new System.Drawing.Size(1300, 116);
            this.grdDetails.TabIndex = 5;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            this.gcSrNo.HeaderText = "No";
            this.gcSrNo.MinimumWidth = 10;
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 25;
            // 
            // gcItemID
            // 
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "Item ID";
            this.gcItemID.MinimumWidth = 80;
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcItemName.HeaderText = "ItemName";
            this.gcItemName.MinimumWidth = 160;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 160;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle31.NullValue = null;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.MinimumWidth = 110;
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            this.gcGross.Width = 110;
            // 
            // gcBagWt
            // 
            this.gcBagWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagWt.DataPropertyName = "BagWt";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle32.Format = "";
            dataGridViewCellStyle32.NullValue = null;
            this.gcBagWt.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcBagWt.HeaderText = "Bag Wt";
            this.gcBagWt.MinimumWidth = 80;
            this.gcBagWt.Name = "gcBagWt";
            this.gcBagWt.ReadOnly = true;
            this.gcBagWt.Width = 80;
            // 
            // gcLessString
            // 
            this.gcLessString.DataPropertyName = "LessString";
            this.gcLessString.HeaderText = "LessString";
            this.gcLessString.Name = "gcLessString";
            this.gcLessString.ReadOnly = true;
            this.gcLessString.Visible = false;
            // 
            // gcNetWt
            // 
            this.gcNetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetWt.DataPropertyName = "NetWt";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle33.NullValue = null;
            this.gcNetWt.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcNetWt.HeaderText = "Net Wt";
            this.gcNetWt.MinimumWidth = 80;
            this.gcNetWt.Name = "gcNetWt";
            this.gcNetWt.ReadOnly = true;
            this.gcNetWt.Width = 80;
            // 
            // gcGhatInKg
            // 
            this.gcGhatInKg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatInKg.DataPropertyName = "GhatInKg";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcGhatInKg.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcGhatInKg.HeaderText = "Ghat/Kg";
            this.gcGhatInKg.MinimumWidth = 12;
            this.gcGhatInKg.Name = "gcGhatInKg";
            this.gcGhatInKg.ReadOnly = true;
            this.gcGhatInKg.Visible = false;
            this.gcGhatInKg.Width = 66;
            // 
            // gcBadlo
            // 
            this.gcBadlo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBadlo.DataPropertyName = "WastOrBadlo";
            this.gcBadlo.HeaderText = "W/B";
            this.gcBadlo.Name = "gcBadlo";
            this.gcBadlo.ReadOnly = true;
            this.gcBadlo.Visible = false;
            this.gcBadlo.Width = 54;
            // 
            // gcGhat
            // 
            this.gcGhat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhat.DataPropertyName = "Ghat";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcGhat.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcGhat.HeaderText = "Ghat";
            this.gcGhat.MinimumWidth = 67;
            this.gcGhat.Name = "gcGhat";
            this.gcGhat.ReadOnly = true;
            this.gcGhat.Visible = false;
            this.gcGhat.Width = 67;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle36.NullValue = null;
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.MinimumWidth = 53;
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.ReadOnly = true;
            this.gcTouch.Visible = false;
            this.gcTouch.Width = 53;
            // 
            // gcWastage
            // 
            this.gcWastage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastage.DataPropertyName = "Wastage";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle37.Format = "N2";
            dataGridViewCellStyle37.NullValue = null;
            this.gcWastage.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcWastage.HeaderText = "Wast";
            this.gcWastage.Name = "gcWastage";
            this.gcWastage.ReadOnly = true;
            this.gcWastage.Visible = false;
            this.gcWastage.Width = 57;
            // 
            // gcIsBadlo
            // 
            this.gcIsBadlo.DataPropertyName = "IsBadlo";
            this.gcIsBadlo.HeaderText = "IsBadlo";
            this.gcIsBadlo.Name = "gcIsBadlo";
            this.gcIsBadlo.ReadOnly = true;
            this.gcIsBadlo.Visible = false;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle38.NullValue = null;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcFine.HeaderText = "Fine Wt";
            this.gcFine.MinimumWidth = 80;
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Visible = false;
            this.gcFine.Width = 80;
            // 
            // gcPairs
            // 
            this.gcPairs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPairs.DataPropertyName = "Pairs";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle39.NullValue = null;
            this.gcPairs.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcPairs.HeaderText = "Pc/Pairs";
            this.gcPairs.MinimumWidth = 62;
            this.gcPairs.Name = "gcPairs";
            this.gcPairs.ReadOnly = true;
            this.gcPairs.Width = 62;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.MinimumWidth = 65;
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 65;
            // 
            // gcPerID
            // 
            this.gcPerID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerID.DataPropertyName = "PerID";
            this.gcPerID.HeaderText = "Per ID";
            this.gcPerID.MinimumWidth = 100;
            this.gcPerID.Name = "gcPerID";
            this.gcPerID.ReadOnly = true;
            this.gcPerID.Visible = false;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "Per";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcPer.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcPer.HeaderText = "Per";
            this.gcPer.MinimumWidth = 60;
            this.gcPer.Name = "gcPer";
            this.gcPer.ReadOnly = true;
            this.gcPer.Width = 60;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.MinimumWidth = 79;
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 79;
            // 
            // gcRemarks
            // 
            this.gcRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemarks.DataPropertyName = "Remarks";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcRemarks.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcRemarks.HeaderText = "Remarks";
            this.gcRemarks.MinimumWidth = 172;
            this.gcRemarks.Name = "gcRemarks";
            this.gcRemarks.ReadOnly = true;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.MinimumWidth = 25;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Width = 25;
            // 
            // txtTotalBagWt
            // 
            this.txtTotalBagWt.Enabled = false;
            this.txtTotalBagWt.Location = new System.Drawing.Point(296, 319);
            this.txtTotalBagWt.MaxLength = 20;
            this.txtTotalBagWt.Name = "txtTotalBagWt";
            this.txtTotalBagWt.ReadOnly = true;
            this.txtTotalBagWt.Size = new System.Drawing.Size(78, 20);
            this.txtTotalBagWt.TabIndex = 150;
            this.txtTotalBagWt.TabStop = false;
            this.txtTotalBagWt.Tag = "";
            this.txtTotalBagWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBagWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalBagWt.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // txtTotalNetWt
            // 
            this.txtTotalNetWt.Enabled = false;
            this.txtTotalNetWt.Location = new System.Drawing.Point(376, 319);
            this.txtTotalNetWt.MaxLength = 20;
            this.txtTotalNetWt.Name = "txtTotalNetWt";
            this.txtTotalNetWt.ReadOnly = true;
            this.txtTotalNetWt.Size = new System.Drawing.Size(78, 20);
            this.txtTotalNetWt.TabIndex = 149;
            this.txtTotalNetWt.TabStop = false;
            this.txtTotalNetWt.Tag = "";
            this.txtTotalNetWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNetWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalNetWt.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // lblFineWt
            // 
            this.lblFineWt.AutoSize = true;
            this.lblFineWt.Location = new System.Drawing.Point(772, 244);
            this.lblFineWt.Name = "lblFineWt";
            this.lblFineWt.Size = new System.Drawing.Size(44, 13);
            this.lblFineWt.TabIndex = 194;
            this.lblFineWt.Text = "Fine Wt";
            this.lblFineWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(1062, 330);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(70, 13);
            this.lblTotalAmount.TabIndex = 148;
            this.lblTotalAmount.Text = "Total Amount";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFine
            // 
            this.txtFine.Enabled = false;
            this.txtFine.Location = new System.Drawing.Point(762, 272);
            this.txtFine.MaxLength = 20;
            this.txtFine.Name = "txtFine";
            this.txtFine.ReadOnly = true;
            this.txtFine.Size = new System.Drawing.Size(78, 20);
            this.txtFine.TabIndex = 9;
            this.txtFine.Tag = "*";
            this.txtFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTouch
            // 
            this.txtTouch.Location = new System.Drawing.Point(653, 272);
            this.txtTouch.MaxLength = 20;
            this.txtTouch.Name = "txtTouch";
            this.txtTouch.Size = new System.Drawing.Size(53, 20);
            this.txtTouch.TabIndex = 5;
            this.txtTouch.Tag = "*";
            this.txtTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTouch.Enter += new System.EventHandler(this.txtTouch_Enter);
            this.txtTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTouch.Leave += new System.EventHandler(this.txtTouch_Leave);
            // 
            // lblTotalFineWt
            // 
            this.lblTotalFineWt.AutoSize = true;
            this.lblTotalFineWt.Location = new System.Drawing.Point(844, 330);
            this.lblTotalFineWt.Name = "lblTotalFineWt";
            this.lblTotalFineWt.Size = new System.Drawing.Size(74, 13);
            this.lblTotalFineWt.TabIndex = 147;
            this.lblTotalFineWt.Text = "Total Fine Wt.";
            this.lblTotalFineWt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalFineWt.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(283, 348);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(49, 13);
            this.lblRemark.TabIndex = 146;
            this.lblRemark.Text = "Remarks";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(660, 244);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(38, 13);
            this.lblTouch.TabIndex = 178;
            this.lblTouch.Text = "Touch";
            this.lblTouch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCastingJama
            // 
            this.lblCastingJama.AutoSize = true;
            this.lblCastingJama.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCastingJama.Location = new System.Drawing.Point(173, 5);
            this.lblCastingJama.Name = "lblCastingJama";
            this.lblCastingJama.Size = new System.Drawing.Size(155, 25);
            this.lblCastingJama.TabIndex = 142;
            this.lblCastingJama.Text = "Casting Jama";
            // 
            // lblTotalGrossWt
            // 
            this.lblTotalGrossWt.AutoSize = true;
            this.lblTotalGrossWt.Location = new System.Drawing.Point(71, 320);
            this.lblTotalGrossWt.Name = "lblTotalGrossWt";
            this.lblTotalGrossWt.Size = new System.Drawing.Size(78, 13);
            this.lblTotalGrossWt.TabIndex = 141;
            this.lblTotalGrossWt.Text = "Total Gross wt.";
            this.lblTotalGrossWt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalGrossWt
            // 
            this.txtTotalGrossWt.Enabled = false;
            this.txtTotalGrossWt.Location = new System.Drawing.Point(188, 319);
            this.txtTotalGrossWt.MaxLength = 20;
            this.txtTotalGrossWt.Name = "txtTotalGrossWt";
            this.txtTotalGrossWt.ReadOnly = true;
            this.txtTotalGrossWt.Size = new System.Drawing.Size(104, 20);
            this.txtTotalGrossWt.TabIndex = 5;
            this.txtTotalGrossWt.TabStop = false;
            this.txtTotalGrossWt.Tag = "";
            this.txtTotalGrossWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalGrossWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalGrossWt.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // txtTotalFine
            // 
            this.txtTotalFine.Enabled = false;
            this.txtTotalFine.Location = new System.Drawing.Point(951, 326);
            this.txtTotalFine.MaxLength = 20;
            this.txtTotalFine.Name = "txtTotalFine";
            this.txtTotalFine.ReadOnly = true;
            this.txtTotalFine.Size = new System.Drawing.Size(84, 20);
            this.txtTotalFine.TabIndex = 7;
            this.txtTotalFine.TabStop = false;
            this.txtTotalFine.Tag = "";
            this.txtTotalFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalFine.Visible = false;
            this.txtTotalFine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtTotalFine.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Enabled = false;
            this.txtTotalAmt.Location = new System.Drawing.Point(1181, 326);
            this.txtTotalAmt.MaxLength = 20;
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(84, 20);
            this.txtTotalAmt.TabIndex = 8;
            this.txtTotalAmt.TabStop = false;
            this.txtTotalAmt.Tag = "";
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTotalAmt.Leave += new System.EventHandler(this.TextBox_LeaveForTwoDigit);
            // 
            // lblNo
            // 
            this.lblNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNo.Location = new System.Drawing.Point(25, 8);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(40, 19);
            this.lblNo.TabIndex = 134;
            this.lblNo.Text = "No. ";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Location = new System.Drawing.Point(25, 38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 19);
            this.lblDate.TabIndex = 136;
            this.lblDate.Text = "Date ";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Location = new System.Drawing.Point(25, 92);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 135;
            this.lblName.Text = "Name ";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPayRecDetail
            // 
            this.gbPayRecDetail.Controls.Add(this.btnLessWeight);
            this.gbPayRecDetail.Controls.Add(this.btnAddItem);
            this.gbPayRecDetail.Controls.Add(this.lblPer);
            this.gbPayRecDetail.Controls.Add(this.cmbPer);
            this.gbPayRecDetail.Controls.Add(this.lblNetWt);
            this.gbPayRecDetail.Controls.Add(this.txtNetWt);
            this.gbPayRecDetail.Controls.Add(this.lblBagWt);
            this.gbPayRecDetail.Controls.Add(this.txtBagWt);
            this.gbPayRecDetail.Controls.Add(this.lblItemName);
            this.gbPayRecDetail.Controls.Add(this.cmbItemName);
            this.gbPayRecDetail.Controls.Add(this.lblAmount);
            this.gbPayRecDetail.Controls.Add(this.txtAmount);
            this.gbPayRecDetail.Controls.Add(this.lblRate);
            this.gbPayRecDetail.Controls.Add(this.txtLabor);
            this.gbPayRecDetail.Controls.Add(this.lblPcPairs);
            this.gbPayRecDetail.Controls.Add(this.txtQty);
            this.gbPayRecDetail.Controls.Add(this.lblGross);
            this.gbPayRecDetail.Controls.Add(this.txtGross);
            this.gbPayRecDetail.Controls.Add(this.txtNarration);
            this.gbPayRecDetail.Controls.Add(this.btnAddDetail);
            this.gbPayRecDetail.Controls.Add(this.lblRemarks);
            this.gbPayRecDetail.Location = new System.Drawing.Point(6, 121);
            this.gbPayRecDetail.Name = "gbPayRecDetail";
            this.gbPayRecDetail.Size = new System.Drawing.Size(1293, 78);
            this.gbPayRecDetail.TabIndex = 4;
            this.gbPayRecDetail.TabStop = false;
            // 
            // btnLessWeight
            // 
            this.btnLessWeight.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnLessWeight.Location = new System.Drawing.Point(270, 41);
            this.btnLessWeight.Name = "btnLessWeight";
            this.btnLessWeight.Size = new System.Drawing.Size(25, 24);
            this.btnLessWeight.TabIndex = 2;
            this.btnLessWeight.UseVisualStyleBackColor = true;
            this.btnLessWeight.Click += new System.EventHandler(this.btnLessWeight_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddItem.Location = new System.Drawing.Point(163, 41);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(25, 24);
            this.btnAddItem.TabIndex = 211;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(598, 14);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(23, 13);
            this.lblPer.TabIndex = 210;
            this.lblPer.Text = "Per";
            // 
            // cmbPer
            // 
            this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPer.FormattingEnabled = true;
            this.cmbPer.Location = new System.Drawing.Point(584, 42);
            this.cmbPer.Name = "cmbPer";
            this.cmbPer.Size = new System.Drawing.Size(58, 21);
            this.cmbPer.TabIndex = 9;
            this.cmbPer.Enter += new System.EventHandler(this.cmbPer_Enter);
            this.cmbPer.Leave += new System.EventHandler(this.cmbPer_Leave);
            // 
            // lblNetWt
            // 
            this.lblNetWt.AutoSize = true;
            this.lblNetWt.Location = new System.Drawing.Point(386, 14);
            this.lblNetWt.Name = "lblNetWt";
            this.lblNetWt.Size = new System.Drawing.Size(41, 13);
            this.lblNetWt.TabIndex = 205;
            this.lblNetWt.Text = "Net Wt";
            this.lblNetWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNetWt
            // 
            this.txtNetWt.Enabled = false;
            this.txtNetWt.Location = new System.Drawing.Point(376, 42);
            this.txtNetWt.MaxLength = 20;
            this.txtNetWt.Name = "txtNetWt";
            this.txtNetWt.ReadOnly = true;
            this.txtNetWt.Size = new System.Drawing.Size(78, 20);
            this.txtNetWt.TabIndex = 3;
            this.txtNetWt.Tag = "*";
            this.txtNetWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetWt.Enter += new System.EventHandler(this.txtNetWt_Enter);
            this.txtNetWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtNetWt.Leave += new System.EventHandler(this.txtNetWt_Leave);
            // 
            // lblBagWt
            // 
            this.lblBagWt.AutoSize = true;
            this.lblBagWt.Location = new System.Drawing.Point(305, 14);
            this.lblBagWt.Name = "lblBagWt";
            this.lblBagWt.Size = new System.Drawing.Size(43, 13);
            this.lblBagWt.TabIndex = 203;
            this.lblBagWt.Text = "Bag Wt";
            this.lblBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBagWt
            // 
            this.txtBagWt.Enabled = false;
            this.txtBagWt.Location = new System.Drawing.Point(296, 42);
            this.txtBagWt.MaxLength = 20;
            this.txtBagWt.Name = "txtBagWt";
            this.txtBagWt.ReadOnly = true;
            this.txtBagWt.Size = new System.Drawing.Size(78, 20);
            this.txtBagWt.TabIndex = 2;
            this.txtBagWt.Tag = "*";
            this.txtBagWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBagWt.Enter += new System.EventHandler(this.txtBagWt_Enter);
            this.txtBagWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtBagWt.Leave += new System.EventHandler(this.txtBagWt_Leave);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(70, 14);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(55, 13);
            this.lblItemName.TabIndex = 190;
            this.lblItemName.Text = "ItemName";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbItemName
            // 
            this.cmbItemName.DropDownWidth = 500;
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(5, 42);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(157, 21);
            this.cmbItemName.TabIndex = 0;
            this.cmbItemName.Enter += new System.EventHandler(this.cmbItemName_Enter);
            this.cmbItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemName_KeyPress);
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbItemName_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(651, 14);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(644, 42);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(77, 20);
            this.txtAmount.TabIndex = 13;
            this.txtAmount.TabStop = false;
            this.txtAmount.Tag = "*";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(527, 14);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(30, 13);
            this.lblRate.TabIndex = 0;
            this.lblRate.Text = "Rate";
            // 
            // txtLabor
            // 
            this.txtLabor.Location = new System.Drawing.Point(519, 42);
            this.txtLabor.MaxLength = 20;
            this.txtLabor.Name = "txtLabor";
            this.txtLabor.Size = new System.Drawing.Size(63, 20);
            this.txtLabor.TabIndex = 8;
            this.txtLabor.Tag = "*";
            this.txtLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLabor.Enter += new System.EventHandler(this.txtLabor_Enter);
            this.txtLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabor_KeyPress);
            this.txtLabor.Leave += new System.EventHandler(this.txtLabor_Leave);
            // 
            // lblPcPairs
            // 
            this.lblPcPairs.AutoSize = true;
            this.lblPcPairs.Location = new System.Drawing.Point(462, 14);
            this.lblPcPairs.Name = "lblPcPairs";
            this.lblPcPairs.Size = new System.Drawing.Size(48, 13);
            this.lblPcPairs.TabIndex = 192;
            this.lblPcPairs.Text = "Pc/Pairs";
            this.lblPcPairs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(458, 42);
            this.txtQty.MaxLength = 20;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 20);
            this.txtQty.TabIndex = 7;
            this.txtQty.Tag = "*";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.Enter += new System.EventHandler(this.txtQty_Enter);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            // 
            // lblGross
            // 
            this.lblGross.AutoSize = true;
            this.lblGross.Location = new System.Drawing.Point(200, 14);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(34, 13);
            this.lblGross.TabIndex = 192;
            this.lblGross.Text = "Gross";
            this.lblGross.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(188, 42);
            this.txtGross.MaxLength = 20;
            this.txtGross.Name = "txtGross";
            this.txtGross.Size = new System.Drawing.Size(80, 20);
            this.txtGross.TabIndex = 1;
            this.txtGross.Tag = "*";
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.Enter += new System.EventHandler(this.txtGross_Enter);
            this.txtGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGross.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(726, 42);
            this.txtNarration.MaxLength = 150;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(534, 20);
            this.txtNarration.TabIndex = 10;
            this.txtNarration.Tag = "*";
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.Leave += new System.EventHandler(this.txtNarration_Leave);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Location = new System.Drawing.Point(1263, 41);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(25, 23);
            this.btnAddDetail.TabIndex = 11;
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(956, 16);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 7;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMainRemarks
            // 
            this.txtMainRemarks.Location = new System.Drawing.Point(359, 348);
            this.txtMainRemarks.Multiline = true;
            this.txtMainRemarks.Name = "txtMainRemarks";
            this.txtMainRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMainRemarks.Size = new System.Drawing.Size(371, 70);
            this.txtMainRemarks.TabIndex = 6;
            this.txtMainRemarks.Enter += new System.EventHandler(this.txtMainRemarks_Enter);
            this.txtMainRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            this.txtMainRemarks.Leave += new System.EventHandler(this.txtMainRemarks_Leave);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(81, 93);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(235, 21);
            this.cmbName.TabIndex = 3;
            this.cmbName.Tag = "!";
            this.cmbName.Enter += new System.EventHandler(this.cmbName_Enter);
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(81, 37);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(234, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // txtCastingNo
            // 
            this.txtCastingNo.Enabled = false;
            this.txtCastingNo.Location = new System.Drawing.Point(81, 7);
            this.txtCastingNo.MaxLength = 20;
            this.txtCastingNo.Name = "txtCastingNo";
            this.txtCastingNo.ReadOnly = true;
            this.txtCastingNo.Size = new System.Drawing.Size(71, 20);
            this.txtCastingNo.TabIndex = 0;
            this.txtCastingNo.Tag = "*";
            this.txtCastingNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(700, 538);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(599, 538);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(139, 600);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseHover += new System.EventHandler(this.btnPrint_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(30, 601);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(363, 601);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.FillWeight = 20F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn3.FillWeight = 20F;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn3.Width = 25;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ToolTipText = "Report";
            this.dataGridViewImageColumn4.Width = 25;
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
            this.lblFormCaption.TabIndex = 103;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // chkPrintClosingBalance
            // 
            this.chkPrintClosingBalance.AutoSize = true;
            this.chkPrintClosingBalance.Location = new System.Drawing.Point(399, 488);
            this.chkPrintClosingBalance.Name = "chkPrintClosingBalance";
            this.chkPrintClosingBalance.Size = new System.Drawing.Size(126, 17);
            this.chkPrintClosingBalance.TabIndex = 240;
            this.chkPrintClosingBalance.Text = "Print Closing Balance";
            this.chkPrintClosingBalance.UseVisualStyleBackColor = true;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(238, 595);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 25);
            this.btnSendSMS.TabIndex = 3;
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
            this.btnWhatsapp.Location = new System.Drawing.Point(476, 597);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 241;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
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
            // frmCasting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1332, 637);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.chkPrintClosingBalance);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmCasting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCastingMgmt";
            this.Activated += new System.EventHandler(this.frmCasting_Activated);
            this.Load += new System.EventHandler(this.frmCastingMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCasting_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCasting_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlLot.ResumeLayout(false);
            this.pnlLot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLot)).EndInit();
            this.pnlItemStock.ResumeLayout(false);
            this.pnlItemStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCloseItemStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemStock)).EndInit();
            this.pnllessBagWt.ResumeLayout(false);
            this.panelLessItem.ResumeLayout(false);
            this.panelLessItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBagWtLess)).EndInit();
            this.gbClosing.ResumeLayout(false);
            this.gbClosing.PerformLayout();
            this.gbOpening.ResumeLayout(false);
            this.gbOpening.PerformLayout();
            this.gbPaidReceivedSilver.ResumeLayout(false);
            this.gbPaidReceivedSilver.PerformLayout();
            this.pnlRMPDetail.ResumeLayout(false);
            this.pnlRMPDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSilver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.gbPayRecDetail.ResumeLayout(false);
            this.gbPayRecDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
