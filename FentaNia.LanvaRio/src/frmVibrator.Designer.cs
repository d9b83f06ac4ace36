namespace FentaNia.LanvaRio
{
    partial class frmVibrator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVibrator));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnAddName = new System.Windows.Forms.Button();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.gbIssue = new System.Windows.Forms.GroupBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbIssueUnit = new System.Windows.Forms.ComboBox();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.txtTotalIssueQty = new System.Windows.Forms.TextBox();
            this.txtTotalIssueNet = new System.Windows.Forms.TextBox();
            this.txtTotalIssueGross = new System.Windows.Forms.TextBox();
            this.lblIssueLess = new System.Windows.Forms.Label();
            this.txtIssueLess = new System.Windows.Forms.TextBox();
            this.lblIssueGross = new System.Windows.Forms.Label();
            this.txtIssueGross = new System.Windows.Forms.TextBox();
            this.txtIssueQty = new System.Windows.Forms.TextBox();
            this.lblIssueQty = new System.Windows.Forms.Label();
            this.lblIssueItem = new System.Windows.Forms.Label();
            this.dtpIssueDate = new System.Windows.Forms.DateTimePicker();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.cmbIssueItem = new System.Windows.Forms.ComboBox();
            this.grdDetailsIssue = new System.Windows.Forms.DataGridView();
            this.gcDateI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteI = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtIssueNet = new System.Windows.Forms.TextBox();
            this.btnAddIssue = new System.Windows.Forms.Button();
            this.lblIssueNet = new System.Windows.Forms.Label();
            this.gbReceipt = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbReceiptUnit = new System.Windows.Forms.ComboBox();
            this.txtTotalReceiptQty = new System.Windows.Forms.TextBox();
            this.txtTotalReceiptNet = new System.Windows.Forms.TextBox();
            this.txtTotalReceiptGross = new System.Windows.Forms.TextBox();
            this.lblReceiptLess = new System.Windows.Forms.Label();
            this.txtReceiptLess = new System.Windows.Forms.TextBox();
            this.lblReceiptGross = new System.Windows.Forms.Label();
            this.txtReceiptGross = new System.Windows.Forms.TextBox();
            this.txtReceiptQty = new System.Windows.Forms.TextBox();
            this.lblReceiptQty = new System.Windows.Forms.Label();
            this.lblReceiptItem = new System.Windows.Forms.Label();
            this.dtReceiptDate = new System.Windows.Forms.DateTimePicker();
            this.lblReceiptDate = new System.Windows.Forms.Label();
            this.cmbReceiptItem = new System.Windows.Forms.ComboBox();
            this.grdDetailsReceipt = new System.Windows.Forms.DataGridView();
            this.gcDateR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitIDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteR = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtReceiptNet = new System.Windows.Forms.TextBox();
            this.btnAddReceipt = new System.Windows.Forms.Button();
            this.lblReceiptNet = new System.Windows.Forms.Label();
            this.gbLabour = new System.Windows.Forms.GroupBox();
            this.cmbTotalLabourPer = new System.Windows.Forms.ComboBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.cmbRatePer = new System.Windows.Forms.ComboBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.cmbQtyPer = new System.Windows.Forms.ComboBox();
            this.txtQtyDiff = new System.Windows.Forms.TextBox();
            this.lblQtyDiff = new System.Windows.Forms.Label();
            this.cmbWtDiffPer = new System.Windows.Forms.ComboBox();
            this.txtWtDiff = new System.Windows.Forms.TextBox();
            this.lblWtDiff = new System.Windows.Forms.Label();
            this.dtpVibratoreDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtVibratoreNo = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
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
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblToDateSearch = new System.Windows.Forms.Label();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDateSearch = new System.Windows.Forms.Label();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.cmbNoSearch = new System.Windows.Forms.ComboBox();
            this.lblNoSearch = new System.Windows.Forms.Label();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDeleteSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcVibratoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVibratoreNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSearch = new System.Windows.Forms.Button();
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
            this.pnlMain.SuspendLayout();
            this.gbIssue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetailsIssue)).BeginInit();
            this.gbReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetailsReceipt)).BeginInit();
            this.gbLabour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.cmSMS.SuspendLayout();
            this.cmSendWhatsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnAddName);
            this.pnlMain.Controls.Add(this.cmbName);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.gbIssue);
            this.pnlMain.Controls.Add(this.gbReceipt);
            this.pnlMain.Controls.Add(this.gbLabour);
            this.pnlMain.Controls.Add(this.dtpVibratoreDate);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtVibratoreNo);
            this.pnlMain.Controls.Add(this.lblNo);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(2, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(859, 568);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnAddName
            // 
            this.btnAddName.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddName.Location = new System.Drawing.Point(495, 4);
            this.btnAddName.Name = "btnAddName";
            this.btnAddName.Size = new System.Drawing.Size(24, 21);
            this.btnAddName.TabIndex = 228;
            this.btnAddName.TabStop = false;
            this.btnAddName.UseVisualStyleBackColor = true;
            this.btnAddName.Click += new System.EventHandler(this.btnAddName_Click);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(296, 4);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(196, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(223, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 23;
            this.lblName.Text = "Name";
            // 
            // gbIssue
            // 
            this.gbIssue.Controls.Add(this.lblUnit);
            this.gbIssue.Controls.Add(this.cmbIssueUnit);
            this.gbIssue.Controls.Add(this.btnAddItem);
            this.gbIssue.Controls.Add(this.txtTotalIssueQty);
            this.gbIssue.Controls.Add(this.txtTotalIssueNet);
            this.gbIssue.Controls.Add(this.txtTotalIssueGross);
            this.gbIssue.Controls.Add(this.lblIssueLess);
            this.gbIssue.Controls.Add(this.txtIssueLess);
            this.gbIssue.Controls.Add(this.lblIssueGross);
            this.gbIssue.Controls.Add(this.txtIssueGross);
            this.gbIssue.Controls.Add(this.txtIssueQty);
            this.gbIssue.Controls.Add(this.lblIssueQty);
            this.gbIssue.Controls.Add(this.lblIssueItem);
            this.gbIssue.Controls.Add(this.dtpIssueDate);
            this.gbIssue.Controls.Add(this.lblIssueDate);
            this.gbIssue.Controls.Add(this.cmbIssueItem);
            this.gbIssue.Controls.Add(this.grdDetailsIssue);
            this.gbIssue.Controls.Add(this.txtIssueNet);
            this.gbIssue.Controls.Add(this.btnAddIssue);
            this.gbIssue.Controls.Add(this.lblIssueNet);
            this.gbIssue.Location = new System.Drawing.Point(11, 29);
            this.gbIssue.Name = "gbIssue";
            this.gbIssue.Size = new System.Drawing.Size(838, 210);
            this.gbIssue.TabIndex = 3;
            this.gbIssue.TabStop = false;
            this.gbIssue.Text = "Issue";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(668, 14);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(26, 13);
            this.lblUnit.TabIndex = 227;
            this.lblUnit.Text = "Unit";
            // 
            // cmbIssueUnit
            // 
            this.cmbIssueUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIssueUnit.FormattingEnabled = true;
            this.cmbIssueUnit.Location = new System.Drawing.Point(655, 40);
            this.cmbIssueUnit.Name = "cmbIssueUnit";
            this.cmbIssueUnit.Size = new System.Drawing.Size(54, 21);
            this.cmbIssueUnit.TabIndex = 5;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddItem.Location = new System.Drawing.Point(386, 38);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(25, 24);
            this.btnAddItem.TabIndex = 225;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtTotalIssueQty
            // 
            this.txtTotalIssueQty.Enabled = false;
            this.txtTotalIssueQty.Location = new System.Drawing.Point(713, 181);
            this.txtTotalIssueQty.Name = "txtTotalIssueQty";
            this.txtTotalIssueQty.ReadOnly = true;
            this.txtTotalIssueQty.Size = new System.Drawing.Size(78, 20);
            this.txtTotalIssueQty.TabIndex = 10;
            this.txtTotalIssueQty.Tag = "*";
            this.txtTotalIssueQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalIssueNet
            // 
            this.txtTotalIssueNet.Enabled = false;
            this.txtTotalIssueNet.Location = new System.Drawing.Point(574, 181);
            this.txtTotalIssueNet.Name = "txtTotalIssueNet";
            this.txtTotalIssueNet.ReadOnly = true;
            this.txtTotalIssueNet.Size = new System.Drawing.Size(78, 20);
            this.txtTotalIssueNet.TabIndex = 9;
            this.txtTotalIssueNet.Tag = "*";
            this.txtTotalIssueNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalIssueGross
            // 
            this.txtTotalIssueGross.Enabled = false;
            this.txtTotalIssueGross.Location = new System.Drawing.Point(414, 181);
            this.txtTotalIssueGross.Name = "txtTotalIssueGross";
            this.txtTotalIssueGross.ReadOnly = true;
            this.txtTotalIssueGross.Size = new System.Drawing.Size(78, 20);
            this.txtTotalIssueGross.TabIndex = 8;
            this.txtTotalIssueGross.Tag = "*";
            this.txtTotalIssueGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIssueLess
            // 
            this.lblIssueLess.AutoSize = true;
            this.lblIssueLess.Location = new System.Drawing.Point(510, 14);
            this.lblIssueLess.Name = "lblIssueLess";
            this.lblIssueLess.Size = new System.Drawing.Size(29, 13);
            this.lblIssueLess.TabIndex = 65;
            this.lblIssueLess.Text = "Less";
            // 
            // txtIssueLess
            // 
            this.txtIssueLess.Location = new System.Drawing.Point(494, 40);
            this.txtIssueLess.Name = "txtIssueLess";
            this.txtIssueLess.Size = new System.Drawing.Size(78, 20);
            this.txtIssueLess.TabIndex = 3;
            this.txtIssueLess.Tag = "*";
            this.txtIssueLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtIssueLess.Leave += new System.EventHandler(this.txtIssueLess_Leave);
            // 
            // lblIssueGross
            // 
            this.lblIssueGross.Location = new System.Drawing.Point(426, 14);
            this.lblIssueGross.Name = "lblIssueGross";
            this.lblIssueGross.Size = new System.Drawing.Size(66, 21);
            this.lblIssueGross.TabIndex = 63;
            this.lblIssueGross.Text = "Gross";
            // 
            // txtIssueGross
            // 
            this.txtIssueGross.Location = new System.Drawing.Point(414, 40);
            this.txtIssueGross.Name = "txtIssueGross";
            this.txtIssueGross.Size = new System.Drawing.Size(78, 20);
            this.txtIssueGross.TabIndex = 2;
            this.txtIssueGross.Tag = "*";
            this.txtIssueGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtIssueGross.Leave += new System.EventHandler(this.txtIssueGross_Leave);
            // 
            // txtIssueQty
            // 
            this.txtIssueQty.Location = new System.Drawing.Point(713, 40);
            this.txtIssueQty.Name = "txtIssueQty";
            this.txtIssueQty.Size = new System.Drawing.Size(78, 20);
            this.txtIssueQty.TabIndex = 6;
            this.txtIssueQty.Tag = "*";
            this.txtIssueQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtIssueQty.Leave += new System.EventHandler(this.txtIssueTouch_Leave);
            // 
            // lblIssueQty
            // 
            this.lblIssueQty.AutoSize = true;
            this.lblIssueQty.Location = new System.Drawing.Point(725, 14);
            this.lblIssueQty.Name = "lblIssueQty";
            this.lblIssueQty.Size = new System.Drawing.Size(23, 13);
            this.lblIssueQty.TabIndex = 59;
            this.lblIssueQty.Text = "Qty";
            // 
            // lblIssueItem
            // 
            this.lblIssueItem.Location = new System.Drawing.Point(237, 14);
            this.lblIssueItem.Name = "lblIssueItem";
            this.lblIssueItem.Size = new System.Drawing.Size(116, 20);
            this.lblIssueItem.TabIndex = 57;
            this.lblIssueItem.Text = "Item";
            // 
            // dtpIssueDate
            // 
            this.dtpIssueDate.CustomFormat = "dd/MM/yyyy";
            this.dtpIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIssueDate.Location = new System.Drawing.Point(11, 38);
            this.dtpIssueDate.Name = "dtpIssueDate";
            this.dtpIssueDate.Size = new System.Drawing.Size(99, 20);
            this.dtpIssueDate.TabIndex = 0;
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.AutoSize = true;
            this.lblIssueDate.Location = new System.Drawing.Point(46, 14);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(30, 13);
            this.lblIssueDate.TabIndex = 47;
            this.lblIssueDate.Text = "Date";
            // 
            // cmbIssueItem
            // 
            this.cmbIssueItem.DropDownWidth = 250;
            this.cmbIssueItem.FormattingEnabled = true;
            this.cmbIssueItem.Location = new System.Drawing.Point(113, 38);
            this.cmbIssueItem.Name = "cmbIssueItem";
            this.cmbIssueItem.Size = new System.Drawing.Size(273, 21);
            this.cmbIssueItem.TabIndex = 1;
            this.cmbIssueItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbIssueItem_KeyUp);
            this.cmbIssueItem.Leave += new System.EventHandler(this.cmbIssueItem_Leave);
            // 
            // grdDetailsIssue
            // 
            this.grdDetailsIssue.AllowUserToAddRows = false;
            this.grdDetailsIssue.AllowUserToDeleteRows = false;
            this.grdDetailsIssue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetailsIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetailsIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetailsIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDateI,
            this.gcItemIDI,
            this.gcItemI,
            this.gcGrossI,
            this.gcLessI,
            this.gcNetI,
            this.gcUnitIDI,
            this.gcUnitI,
            this.gcQtyI,
            this.gcDeleteI});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetailsIssue.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetailsIssue.Location = new System.Drawing.Point(9, 69);
            this.grdDetailsIssue.MultiSelect = false;
            this.grdDetailsIssue.Name = "grdDetailsIssue";
            this.grdDetailsIssue.ReadOnly = true;
            this.grdDetailsIssue.RowHeadersVisible = false;
            this.grdDetailsIssue.Size = new System.Drawing.Size(809, 110);
            this.grdDetailsIssue.TabIndex = 39;
            this.grdDetailsIssue.TabStop = false;
            this.grdDetailsIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsIssue_CellDoubleClick);
            // 
            // gcDateI
            // 
            this.gcDateI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDateI.DataPropertyName = "Date";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.gcDateI.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcDateI.HeaderText = "Date";
            this.gcDateI.MinimumWidth = 101;
            this.gcDateI.Name = "gcDateI";
            this.gcDateI.ReadOnly = true;
            this.gcDateI.Width = 101;
            // 
            // gcItemIDI
            // 
            this.gcItemIDI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDI.DataPropertyName = "ItemID";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcItemIDI.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcItemIDI.HeaderText = "ItemID";
            this.gcItemIDI.Name = "gcItemIDI";
            this.gcItemIDI.ReadOnly = true;
            this.gcItemIDI.Visible = false;
            // 
            // gcItemI
            // 
            this.gcItemI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemI.DataPropertyName = "Item";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.gcItemI.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcItemI.HeaderText = "Item";
            this.gcItemI.MinimumWidth = 239;
            this.gcItemI.Name = "gcItemI";
            this.gcItemI.ReadOnly = true;
            // 
            // gcGrossI
            // 
            this.gcGrossI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossI.DataPropertyName = "Gross";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.NullValue = null;
            this.gcGrossI.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcGrossI.HeaderText = "Gross";
            this.gcGrossI.MinimumWidth = 80;
            this.gcGrossI.Name = "gcGrossI";
            this.gcGrossI.ReadOnly = true;
            this.gcGrossI.Width = 80;
            // 
            // gcLessI
            // 
            this.gcLessI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessI.DataPropertyName = "Less";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcLessI.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcLessI.HeaderText = "Less";
            this.gcLessI.MinimumWidth = 80;
            this.gcLessI.Name = "gcLessI";
            this.gcLessI.ReadOnly = true;
            this.gcLessI.Width = 80;
            // 
            // gcNetI
            // 
            this.gcNetI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetI.DataPropertyName = "Net";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNetI.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcNetI.HeaderText = "Net";
            this.gcNetI.MinimumWidth = 80;
            this.gcNetI.Name = "gcNetI";
            this.gcNetI.ReadOnly = true;
            this.gcNetI.Width = 80;
            // 
            // gcUnitIDI
            // 
            this.gcUnitIDI.DataPropertyName = "UnitID";
            this.gcUnitIDI.HeaderText = "UnitID";
            this.gcUnitIDI.Name = "gcUnitIDI";
            this.gcUnitIDI.ReadOnly = true;
            this.gcUnitIDI.Visible = false;
            // 
            // gcUnitI
            // 
            this.gcUnitI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnitI.DataPropertyName = "Unit";
            this.gcUnitI.HeaderText = "Unit";
            this.gcUnitI.Name = "gcUnitI";
            this.gcUnitI.ReadOnly = true;
            this.gcUnitI.Width = 60;
            // 
            // gcQtyI
            // 
            this.gcQtyI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyI.DataPropertyName = "Qty";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyI.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcQtyI.HeaderText = "Qty";
            this.gcQtyI.MinimumWidth = 80;
            this.gcQtyI.Name = "gcQtyI";
            this.gcQtyI.ReadOnly = true;
            this.gcQtyI.Width = 80;
            // 
            // gcDeleteI
            // 
            this.gcDeleteI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteI.HeaderText = "";
            this.gcDeleteI.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteI.MinimumWidth = 25;
            this.gcDeleteI.Name = "gcDeleteI";
            this.gcDeleteI.ReadOnly = true;
            this.gcDeleteI.Width = 25;
            // 
            // txtIssueNet
            // 
            this.txtIssueNet.Enabled = false;
            this.txtIssueNet.Location = new System.Drawing.Point(574, 40);
            this.txtIssueNet.Name = "txtIssueNet";
            this.txtIssueNet.ReadOnly = true;
            this.txtIssueNet.Size = new System.Drawing.Size(78, 20);
            this.txtIssueNet.TabIndex = 4;
            this.txtIssueNet.TabStop = false;
            this.txtIssueNet.Tag = "*";
            this.txtIssueNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIssueNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtIssueNet.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // btnAddIssue
            // 
            this.btnAddIssue.Location = new System.Drawing.Point(793, 39);
            this.btnAddIssue.Name = "btnAddIssue";
            this.btnAddIssue.Size = new System.Drawing.Size(25, 22);
            this.btnAddIssue.TabIndex = 7;
            this.btnAddIssue.UseVisualStyleBackColor = true;
            this.btnAddIssue.Click += new System.EventHandler(this.btnAddIssue_Click);
            // 
            // lblIssueNet
            // 
            this.lblIssueNet.AutoSize = true;
            this.lblIssueNet.Location = new System.Drawing.Point(593, 14);
            this.lblIssueNet.Name = "lblIssueNet";
            this.lblIssueNet.Size = new System.Drawing.Size(24, 13);
            this.lblIssueNet.TabIndex = 46;
            this.lblIssueNet.Text = "Net";
            // 
            // gbReceipt
            // 
            this.gbReceipt.Controls.Add(this.label1);
            this.gbReceipt.Controls.Add(this.cmbReceiptUnit);
            this.gbReceipt.Controls.Add(this.txtTotalReceiptQty);
            this.gbReceipt.Controls.Add(this.txtTotalReceiptNet);
            this.gbReceipt.Controls.Add(this.txtTotalReceiptGross);
            this.gbReceipt.Controls.Add(this.lblReceiptLess);
            this.gbReceipt.Controls.Add(this.txtReceiptLess);
            this.gbReceipt.Controls.Add(this.lblReceiptGross);
            this.gbReceipt.Controls.Add(this.txtReceiptGross);
            this.gbReceipt.Controls.Add(this.txtReceiptQty);
            this.gbReceipt.Controls.Add(this.lblReceiptQty);
            this.gbReceipt.Controls.Add(this.lblReceiptItem);
            this.gbReceipt.Controls.Add(this.dtReceiptDate);
            this.gbReceipt.Controls.Add(this.lblReceiptDate);
            this.gbReceipt.Controls.Add(this.cmbReceiptItem);
            this.gbReceipt.Controls.Add(this.grdDetailsReceipt);
            this.gbReceipt.Controls.Add(this.txtReceiptNet);
            this.gbReceipt.Controls.Add(this.btnAddReceipt);
            this.gbReceipt.Controls.Add(this.lblReceiptNet);
            this.gbReceipt.Location = new System.Drawing.Point(11, 240);
            this.gbReceipt.Name = "gbReceipt";
            this.gbReceipt.Size = new System.Drawing.Size(838, 207);
            this.gbReceipt.TabIndex = 4;
            this.gbReceipt.TabStop = false;
            this.gbReceipt.Text = "Receipt";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(669, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 229;
            this.label1.Text = "Unit";
            // 
            // cmbReceiptUnit
            // 
            this.cmbReceiptUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptUnit.FormattingEnabled = true;
            this.cmbReceiptUnit.Location = new System.Drawing.Point(656, 39);
            this.cmbReceiptUnit.Name = "cmbReceiptUnit";
            this.cmbReceiptUnit.Size = new System.Drawing.Size(54, 21);
            this.cmbReceiptUnit.TabIndex = 5;
            // 
            // txtTotalReceiptQty
            // 
            this.txtTotalReceiptQty.Enabled = false;
            this.txtTotalReceiptQty.Location = new System.Drawing.Point(713, 179);
            this.txtTotalReceiptQty.Name = "txtTotalReceiptQty";
            this.txtTotalReceiptQty.ReadOnly = true;
            this.txtTotalReceiptQty.Size = new System.Drawing.Size(78, 20);
            this.txtTotalReceiptQty.TabIndex = 10;
            this.txtTotalReceiptQty.Tag = "*";
            this.txtTotalReceiptQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalReceiptNet
            // 
            this.txtTotalReceiptNet.Enabled = false;
            this.txtTotalReceiptNet.Location = new System.Drawing.Point(576, 179);
            this.txtTotalReceiptNet.Name = "txtTotalReceiptNet";
            this.txtTotalReceiptNet.ReadOnly = true;
            this.txtTotalReceiptNet.Size = new System.Drawing.Size(78, 20);
            this.txtTotalReceiptNet.TabIndex = 9;
            this.txtTotalReceiptNet.Tag = "*";
            this.txtTotalReceiptNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalReceiptGross
            // 
            this.txtTotalReceiptGross.Enabled = false;
            this.txtTotalReceiptGross.Location = new System.Drawing.Point(415, 179);
            this.txtTotalReceiptGross.Name = "txtTotalReceiptGross";
            this.txtTotalReceiptGross.ReadOnly = true;
            this.txtTotalReceiptGross.Size = new System.Drawing.Size(78, 20);
            this.txtTotalReceiptGross.TabIndex = 8;
            this.txtTotalReceiptGross.Tag = "*";
            this.txtTotalReceiptGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptLess
            // 
            this.lblReceiptLess.Location = new System.Drawing.Point(511, 14);
            this.lblReceiptLess.Name = "lblReceiptLess";
            this.lblReceiptLess.Size = new System.Drawing.Size(59, 21);
            this.lblReceiptLess.TabIndex = 65;
            this.lblReceiptLess.Text = "Less";
            // 
            // txtReceiptLess
            // 
            this.txtReceiptLess.Location = new System.Drawing.Point(495, 39);
            this.txtReceiptLess.Name = "txtReceiptLess";
            this.txtReceiptLess.Size = new System.Drawing.Size(78, 20);
            this.txtReceiptLess.TabIndex = 3;
            this.txtReceiptLess.Tag = "*";
            this.txtReceiptLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtReceiptLess.Leave += new System.EventHandler(this.txtReceiptLess_Leave);
            // 
            // lblReceiptGross
            // 
            this.lblReceiptGross.Location = new System.Drawing.Point(427, 14);
            this.lblReceiptGross.Name = "lblReceiptGross";
            this.lblReceiptGross.Size = new System.Drawing.Size(64, 22);
            this.lblReceiptGross.TabIndex = 63;
            this.lblReceiptGross.Text = "Gross";
            // 
            // txtReceiptGross
            // 
            this.txtReceiptGross.Location = new System.Drawing.Point(415, 39);
            this.txtReceiptGross.Name = "txtReceiptGross";
            this.txtReceiptGross.Size = new System.Drawing.Size(78, 20);
            this.txtReceiptGross.TabIndex = 2;
            this.txtReceiptGross.Tag = "*";
            this.txtReceiptGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtReceiptGross.Leave += new System.EventHandler(this.txtReceiptGross_Leave);
            // 
            // txtReceiptQty
            // 
            this.txtReceiptQty.Location = new System.Drawing.Point(713, 39);
            this.txtReceiptQty.Name = "txtReceiptQty";
            this.txtReceiptQty.Size = new System.Drawing.Size(78, 20);
            this.txtReceiptQty.TabIndex = 6;
            this.txtReceiptQty.Tag = "*";
            this.txtReceiptQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtReceiptQty.Leave += new System.EventHandler(this.txtReceiptTouch_Leave);
            // 
            // lblReceiptQty
            // 
            this.lblReceiptQty.AutoSize = true;
            this.lblReceiptQty.Location = new System.Drawing.Point(725, 14);
            this.lblReceiptQty.Name = "lblReceiptQty";
            this.lblReceiptQty.Size = new System.Drawing.Size(23, 13);
            this.lblReceiptQty.TabIndex = 59;
            this.lblReceiptQty.Text = "Qty";
            // 
            // lblReceiptItem
            // 
            this.lblReceiptItem.Location = new System.Drawing.Point(237, 14);
            this.lblReceiptItem.Name = "lblReceiptItem";
            this.lblReceiptItem.Size = new System.Drawing.Size(127, 22);
            this.lblReceiptItem.TabIndex = 57;
            this.lblReceiptItem.Text = "Item";
            // 
            // dtReceiptDate
            // 
            this.dtReceiptDate.CustomFormat = "dd/MM/yyyy";
            this.dtReceiptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtReceiptDate.Location = new System.Drawing.Point(11, 39);
            this.dtReceiptDate.Name = "dtReceiptDate";
            this.dtReceiptDate.Size = new System.Drawing.Size(99, 20);
            this.dtReceiptDate.TabIndex = 0;
            // 
            // lblReceiptDate
            // 
            this.lblReceiptDate.AutoSize = true;
            this.lblReceiptDate.Location = new System.Drawing.Point(47, 14);
            this.lblReceiptDate.Name = "lblReceiptDate";
            this.lblReceiptDate.Size = new System.Drawing.Size(30, 13);
            this.lblReceiptDate.TabIndex = 47;
            this.lblReceiptDate.Text = "Date";
            // 
            // cmbReceiptItem
            // 
            this.cmbReceiptItem.DropDownWidth = 250;
            this.cmbReceiptItem.FormattingEnabled = true;
            this.cmbReceiptItem.Location = new System.Drawing.Point(113, 39);
            this.cmbReceiptItem.Name = "cmbReceiptItem";
            this.cmbReceiptItem.Size = new System.Drawing.Size(297, 21);
            this.cmbReceiptItem.TabIndex = 1;
            this.cmbReceiptItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbReceiptItem_KeyUp);
            this.cmbReceiptItem.Leave += new System.EventHandler(this.cmbReceiptItem_Leave);
            // 
            // grdDetailsReceipt
            // 
            this.grdDetailsReceipt.AllowUserToAddRows = false;
            this.grdDetailsReceipt.AllowUserToDeleteRows = false;
            this.grdDetailsReceipt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetailsReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdDetailsReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetailsReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDateR,
            this.gcItemIDR,
            this.gcItemR,
            this.gcGrossR,
            this.gcLessR,
            this.gcNetR,
            this.gcUnitIDR,
            this.gcUnitR,
            this.gcQtyR,
            this.gcDeleteR});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetailsReceipt.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdDetailsReceipt.Location = new System.Drawing.Point(9, 67);
            this.grdDetailsReceipt.MultiSelect = false;
            this.grdDetailsReceipt.Name = "grdDetailsReceipt";
            this.grdDetailsReceipt.ReadOnly = true;
            this.grdDetailsReceipt.RowHeadersVisible = false;
            this.grdDetailsReceipt.Size = new System.Drawing.Size(809, 110);
            this.grdDetailsReceipt.TabIndex = 39;
            this.grdDetailsReceipt.TabStop = false;
            this.grdDetailsReceipt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsReceipt_CellDoubleClick);
            // 
            // gcDateR
            // 
            this.gcDateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDateR.DataPropertyName = "Date";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.Format = "dd/MM/yyyy";
            dataGridViewCellStyle12.NullValue = null;
            this.gcDateR.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcDateR.HeaderText = "Date";
            this.gcDateR.MinimumWidth = 101;
            this.gcDateR.Name = "gcDateR";
            this.gcDateR.ReadOnly = true;
            this.gcDateR.Width = 101;
            // 
            // gcItemIDR
            // 
            this.gcItemIDR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDR.DataPropertyName = "ItemID";
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemIDR.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcItemIDR.HeaderText = "ItemID";
            this.gcItemIDR.Name = "gcItemIDR";
            this.gcItemIDR.ReadOnly = true;
            this.gcItemIDR.Visible = false;
            // 
            // gcItemR
            // 
            this.gcItemR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemR.DataPropertyName = "Item";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.gcItemR.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcItemR.HeaderText = "Item";
            this.gcItemR.MinimumWidth = 239;
            this.gcItemR.Name = "gcItemR";
            this.gcItemR.ReadOnly = true;
            // 
            // gcGrossR
            // 
            this.gcGrossR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossR.DataPropertyName = "Gross";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.NullValue = null;
            this.gcGrossR.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcGrossR.HeaderText = "Gross";
            this.gcGrossR.MinimumWidth = 80;
            this.gcGrossR.Name = "gcGrossR";
            this.gcGrossR.ReadOnly = true;
            this.gcGrossR.Width = 80;
            // 
            // gcLessR
            // 
            this.gcLessR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessR.DataPropertyName = "Less";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcLessR.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcLessR.HeaderText = "Less";
            this.gcLessR.MinimumWidth = 80;
            this.gcLessR.Name = "gcLessR";
            this.gcLessR.ReadOnly = true;
            this.gcLessR.Width = 80;
            // 
            // gcNetR
            // 
            this.gcNetR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetR.DataPropertyName = "Net";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNetR.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcNetR.HeaderText = "Net";
            this.gcNetR.MinimumWidth = 80;
            this.gcNetR.Name = "gcNetR";
            this.gcNetR.ReadOnly = true;
            this.gcNetR.Width = 80;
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
            this.gcUnitR.Name = "gcUnitR";
            this.gcUnitR.ReadOnly = true;
            this.gcUnitR.Width = 60;
            // 
            // gcQtyR
            // 
            this.gcQtyR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyR.DataPropertyName = "Qty";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyR.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcQtyR.HeaderText = "Qty";
            this.gcQtyR.MinimumWidth = 80;
            this.gcQtyR.Name = "gcQtyR";
            this.gcQtyR.ReadOnly = true;
            this.gcQtyR.Width = 80;
            // 
            // gcDeleteR
            // 
            this.gcDeleteR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteR.DataPropertyName = "DeleteR";
            this.gcDeleteR.HeaderText = "";
            this.gcDeleteR.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteR.MinimumWidth = 25;
            this.gcDeleteR.Name = "gcDeleteR";
            this.gcDeleteR.ReadOnly = true;
            this.gcDeleteR.Width = 25;
            // 
            // txtReceiptNet
            // 
            this.txtReceiptNet.Enabled = false;
            this.txtReceiptNet.Location = new System.Drawing.Point(576, 39);
            this.txtReceiptNet.Name = "txtReceiptNet";
            this.txtReceiptNet.ReadOnly = true;
            this.txtReceiptNet.Size = new System.Drawing.Size(78, 20);
            this.txtReceiptNet.TabIndex = 4;
            this.txtReceiptNet.TabStop = false;
            this.txtReceiptNet.Tag = "*";
            this.txtReceiptNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptNet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtReceiptNet.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // btnAddReceipt
            // 
            this.btnAddReceipt.Location = new System.Drawing.Point(792, 38);
            this.btnAddReceipt.Name = "btnAddReceipt";
            this.btnAddReceipt.Size = new System.Drawing.Size(25, 22);
            this.btnAddReceipt.TabIndex = 7;
            this.btnAddReceipt.UseVisualStyleBackColor = true;
            this.btnAddReceipt.Click += new System.EventHandler(this.btnAddReceipt_Click);
            // 
            // lblReceiptNet
            // 
            this.lblReceiptNet.AutoSize = true;
            this.lblReceiptNet.Location = new System.Drawing.Point(595, 14);
            this.lblReceiptNet.Name = "lblReceiptNet";
            this.lblReceiptNet.Size = new System.Drawing.Size(24, 13);
            this.lblReceiptNet.TabIndex = 46;
            this.lblReceiptNet.Text = "Net";
            // 
            // gbLabour
            // 
            this.gbLabour.Controls.Add(this.cmbTotalLabourPer);
            this.gbLabour.Controls.Add(this.txtAmount);
            this.gbLabour.Controls.Add(this.lblAmount);
            this.gbLabour.Controls.Add(this.cmbRatePer);
            this.gbLabour.Controls.Add(this.txtRate);
            this.gbLabour.Controls.Add(this.lblLabor);
            this.gbLabour.Controls.Add(this.cmbQtyPer);
            this.gbLabour.Controls.Add(this.txtQtyDiff);
            this.gbLabour.Controls.Add(this.lblQtyDiff);
            this.gbLabour.Controls.Add(this.cmbWtDiffPer);
            this.gbLabour.Controls.Add(this.txtWtDiff);
            this.gbLabour.Controls.Add(this.lblWtDiff);
            this.gbLabour.Location = new System.Drawing.Point(8, 446);
            this.gbLabour.Name = "gbLabour";
            this.gbLabour.Size = new System.Drawing.Size(841, 70);
            this.gbLabour.TabIndex = 5;
            this.gbLabour.TabStop = false;
            this.gbLabour.Text = "Labour";
            // 
            // cmbTotalLabourPer
            // 
            this.cmbTotalLabourPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotalLabourPer.FormattingEnabled = true;
            this.cmbTotalLabourPer.Items.AddRange(new object[] {
            "Jama",
            "Paid"});
            this.cmbTotalLabourPer.Location = new System.Drawing.Point(682, 38);
            this.cmbTotalLabourPer.Name = "cmbTotalLabourPer";
            this.cmbTotalLabourPer.Size = new System.Drawing.Size(80, 21);
            this.cmbTotalLabourPer.TabIndex = 6;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(601, 38);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(78, 20);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.Tag = "*";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(611, 14);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 87;
            this.lblAmount.Text = "Amount";
            // 
            // cmbRatePer
            // 
            this.cmbRatePer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRatePer.FormattingEnabled = true;
            this.cmbRatePer.Items.AddRange(new object[] {
            "Issue Net",
            "Receipt Net",
            "Fix"});
            this.cmbRatePer.Location = new System.Drawing.Point(500, 38);
            this.cmbRatePer.Name = "cmbRatePer";
            this.cmbRatePer.Size = new System.Drawing.Size(99, 21);
            this.cmbRatePer.TabIndex = 5;
            this.cmbRatePer.Leave += new System.EventHandler(this.cmbRatePer_Leave);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(414, 38);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(84, 20);
            this.txtRate.TabIndex = 4;
            this.txtRate.Tag = "*";
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtRate.Leave += new System.EventHandler(this.txtRate_Leave);
            // 
            // lblLabor
            // 
            this.lblLabor.AutoSize = true;
            this.lblLabor.Location = new System.Drawing.Point(437, 14);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(40, 13);
            this.lblLabor.TabIndex = 84;
            this.lblLabor.Text = "Labour";
            // 
            // cmbQtyPer
            // 
            this.cmbQtyPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQtyPer.FormattingEnabled = true;
            this.cmbQtyPer.Location = new System.Drawing.Point(314, 38);
            this.cmbQtyPer.Name = "cmbQtyPer";
            this.cmbQtyPer.Size = new System.Drawing.Size(97, 21);
            this.cmbQtyPer.TabIndex = 3;
            // 
            // txtQtyDiff
            // 
            this.txtQtyDiff.Enabled = false;
            this.txtQtyDiff.Location = new System.Drawing.Point(234, 38);
            this.txtQtyDiff.Name = "txtQtyDiff";
            this.txtQtyDiff.ReadOnly = true;
            this.txtQtyDiff.Size = new System.Drawing.Size(78, 20);
            this.txtQtyDiff.TabIndex = 2;
            this.txtQtyDiff.Tag = "*";
            this.txtQtyDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyDiff.TextChanged += new System.EventHandler(this.txtFine_TextChanged);
            this.txtQtyDiff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // lblQtyDiff
            // 
            this.lblQtyDiff.AutoSize = true;
            this.lblQtyDiff.Location = new System.Drawing.Point(256, 14);
            this.lblQtyDiff.Name = "lblQtyDiff";
            this.lblQtyDiff.Size = new System.Drawing.Size(42, 13);
            this.lblQtyDiff.TabIndex = 81;
            this.lblQtyDiff.Text = "Qty Diff";
            // 
            // cmbWtDiffPer
            // 
            this.cmbWtDiffPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWtDiffPer.FormattingEnabled = true;
            this.cmbWtDiffPer.Location = new System.Drawing.Point(124, 38);
            this.cmbWtDiffPer.Name = "cmbWtDiffPer";
            this.cmbWtDiffPer.Size = new System.Drawing.Size(108, 21);
            this.cmbWtDiffPer.TabIndex = 1;
            // 
            // txtWtDiff
            // 
            this.txtWtDiff.Enabled = false;
            this.txtWtDiff.Location = new System.Drawing.Point(30, 38);
            this.txtWtDiff.Name = "txtWtDiff";
            this.txtWtDiff.ReadOnly = true;
            this.txtWtDiff.Size = new System.Drawing.Size(91, 20);
            this.txtWtDiff.TabIndex = 0;
            this.txtWtDiff.Tag = "*";
            this.txtWtDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWtDiff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWtDiff.Leave += new System.EventHandler(this.TextBox_LeaveForThreeDigit);
            // 
            // lblWtDiff
            // 
            this.lblWtDiff.AutoSize = true;
            this.lblWtDiff.Location = new System.Drawing.Point(64, 14);
            this.lblWtDiff.Name = "lblWtDiff";
            this.lblWtDiff.Size = new System.Drawing.Size(43, 13);
            this.lblWtDiff.TabIndex = 77;
            this.lblWtDiff.Text = "Wt. Diff";
            // 
            // dtpVibratoreDate
            // 
            this.dtpVibratoreDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpVibratoreDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVibratoreDate.Location = new System.Drawing.Point(643, 4);
            this.dtpVibratoreDate.Name = "dtpVibratoreDate";
            this.dtpVibratoreDate.Size = new System.Drawing.Size(159, 20);
            this.dtpVibratoreDate.TabIndex = 2;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(575, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 22;
            this.lblDate.Text = "Date";
            // 
            // txtVibratoreNo
            // 
            this.txtVibratoreNo.Enabled = false;
            this.txtVibratoreNo.Location = new System.Drawing.Point(86, 4);
            this.txtVibratoreNo.Name = "txtVibratoreNo";
            this.txtVibratoreNo.ReadOnly = true;
            this.txtVibratoreNo.Size = new System.Drawing.Size(106, 20);
            this.txtVibratoreNo.TabIndex = 0;
            this.txtVibratoreNo.Tag = "*";
            this.txtVibratoreNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(11, 8);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(21, 13);
            this.lblNo.TabIndex = 20;
            this.lblNo.Text = "No";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(684, 532);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(571, 535);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 592);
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
            this.btnExit.Location = new System.Drawing.Point(347, 596);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(134, 595);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.dtpToDateSearch);
            this.pnlSearch.Controls.Add(this.lblToDateSearch);
            this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
            this.pnlSearch.Controls.Add(this.lblFromDateSearch);
            this.pnlSearch.Controls.Add(this.cmbNameSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.Controls.Add(this.cmbNoSearch);
            this.pnlSearch.Controls.Add(this.lblNoSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(0, 26);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(861, 27);
            this.pnlSearch.TabIndex = 4;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(436, 58);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.ShowCheckBox = true;
            this.dtpToDateSearch.Size = new System.Drawing.Size(122, 20);
            this.dtpToDateSearch.TabIndex = 3;
            this.dtpToDateSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            // 
            // lblToDateSearch
            // 
            this.lblToDateSearch.AutoSize = true;
            this.lblToDateSearch.Location = new System.Drawing.Point(353, 60);
            this.lblToDateSearch.Name = "lblToDateSearch";
            this.lblToDateSearch.Size = new System.Drawing.Size(46, 13);
            this.lblToDateSearch.TabIndex = 309;
            this.lblToDateSearch.Text = "To Date";
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(97, 58);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.ShowCheckBox = true;
            this.dtpFromDateSearch.Size = new System.Drawing.Size(122, 20);
            this.dtpFromDateSearch.TabIndex = 2;
            this.dtpFromDateSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            // 
            // lblFromDateSearch
            // 
            this.lblFromDateSearch.AutoSize = true;
            this.lblFromDateSearch.Location = new System.Drawing.Point(7, 60);
            this.lblFromDateSearch.Name = "lblFromDateSearch";
            this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
            this.lblFromDateSearch.TabIndex = 1;
            this.lblFromDateSearch.Text = "From Date";
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(436, 28);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(195, 21);
            this.cmbNameSearch.TabIndex = 1;
            this.cmbNameSearch.Tag = "*";
            this.cmbNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(353, 31);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 307;
            this.lblNameSearch.Text = "Name";
            // 
            // cmbNoSearch
            // 
            this.cmbNoSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNoSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNoSearch.FormattingEnabled = true;
            this.cmbNoSearch.Location = new System.Drawing.Point(97, 28);
            this.cmbNoSearch.Name = "cmbNoSearch";
            this.cmbNoSearch.Size = new System.Drawing.Size(122, 21);
            this.cmbNoSearch.TabIndex = 0;
            this.cmbNoSearch.Tag = "";
            this.cmbNoSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyDown);
            // 
            // lblNoSearch
            // 
            this.lblNoSearch.AutoSize = true;
            this.lblNoSearch.Location = new System.Drawing.Point(7, 31);
            this.lblNoSearch.Name = "lblNoSearch";
            this.lblNoSearch.Size = new System.Drawing.Size(24, 13);
            this.lblNoSearch.TabIndex = 0;
            this.lblNoSearch.Tag = "";
            this.lblNoSearch.Text = "No.";
            this.lblNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcDeleteSearch,
            this.gcVibratoreID,
            this.gcVibratoreNo,
            this.gcDate,
            this.gcName,
            this.gcWtDiff,
            this.gcQtyDiff,
            this.gcPrint});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle21;
            this.grdSearch.Location = new System.Drawing.Point(7, 86);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(838, 300);
            this.grdSearch.TabIndex = 2;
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
            // gcVibratoreID
            // 
            this.gcVibratoreID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcVibratoreID.DataPropertyName = "VibratoreID";
            this.gcVibratoreID.HeaderText = "ID";
            this.gcVibratoreID.Name = "gcVibratoreID";
            this.gcVibratoreID.ReadOnly = true;
            this.gcVibratoreID.Visible = false;
            // 
            // gcVibratoreNo
            // 
            this.gcVibratoreNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcVibratoreNo.DataPropertyName = "VibratoreNo";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcVibratoreNo.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcVibratoreNo.HeaderText = "No";
            this.gcVibratoreNo.Name = "gcVibratoreNo";
            this.gcVibratoreNo.ReadOnly = true;
            this.gcVibratoreNo.Width = 70;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "VibratoreDate";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.Format = "dd/MM/yyyy";
            dataGridViewCellStyle24.NullValue = null;
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcName.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcName.HeaderText = "Name";
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcWtDiff
            // 
            this.gcWtDiff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWtDiff.DataPropertyName = "WtDiff";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcWtDiff.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcWtDiff.HeaderText = "Wt Diff";
            this.gcWtDiff.Name = "gcWtDiff";
            this.gcWtDiff.ReadOnly = true;
            // 
            // gcQtyDiff
            // 
            this.gcQtyDiff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyDiff.DataPropertyName = "QtyDiff";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyDiff.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcQtyDiff.HeaderText = "Qty Diff";
            this.gcQtyDiff.Name = "gcQtyDiff";
            this.gcQtyDiff.ReadOnly = true;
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
            this.btnSearch.Location = new System.Drawing.Point(752, 55);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click_1);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave_1);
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
            this.btnSendSMS.Location = new System.Drawing.Point(238, 594);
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
            this.btnWhatsapp.Location = new System.Drawing.Point(447, 596);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 24);
            this.btnWhatsapp.TabIndex = 259;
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
            // frmVibrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 633);
            this.Controls.Add(this.btnWhatsapp);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "frmVibrator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Load += new System.EventHandler(this.frmVibratorMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItem2Group_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbIssue.ResumeLayout(false);
            this.gbIssue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetailsIssue)).EndInit();
            this.gbReceipt.ResumeLayout(false);
            this.gbReceipt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetailsReceipt)).EndInit();
            this.gbLabour.ResumeLayout(false);
            this.gbLabour.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.cmSMS.ResumeLayout(false);
            this.cmSendWhatsApp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtVibratoreNo;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.DateTimePicker dtpVibratoreDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnPrint;        
	    private System.Windows.Forms.GroupBox gbLabour;
        private System.Windows.Forms.ComboBox cmbQtyPer;
        private System.Windows.Forms.TextBox txtQtyDiff;
        private System.Windows.Forms.Label lblQtyDiff;
        private System.Windows.Forms.ComboBox cmbWtDiffPer;
        private System.Windows.Forms.TextBox txtWtDiff;
        private System.Windows.Forms.Label lblWtDiff;
        private System.Windows.Forms.ComboBox cmbRatePer;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblLabor;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.GroupBox gbReceipt;
        private System.Windows.Forms.TextBox txtTotalReceiptQty;
        private System.Windows.Forms.TextBox txtTotalReceiptNet;
        private System.Windows.Forms.TextBox txtTotalReceiptGross;
        private System.Windows.Forms.Label lblReceiptLess;
        private System.Windows.Forms.TextBox txtReceiptLess;
        private System.Windows.Forms.Label lblReceiptGross;
        private System.Windows.Forms.TextBox txtReceiptGross;
        private System.Windows.Forms.TextBox txtReceiptQty;
        private System.Windows.Forms.Label lblReceiptQty;
        private System.Windows.Forms.Label lblReceiptItem;
        private System.Windows.Forms.DateTimePicker dtReceiptDate;
        private System.Windows.Forms.Label lblReceiptDate;
        private System.Windows.Forms.ComboBox cmbReceiptItem;
        private System.Windows.Forms.DataGridView grdDetailsReceipt;
        private System.Windows.Forms.TextBox txtReceiptNet;
        private System.Windows.Forms.Button btnAddReceipt;
        private System.Windows.Forms.Label lblReceiptNet;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.Label lblToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Label lblFromDateSearch;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.ComboBox cmbNoSearch;
        private System.Windows.Forms.Label lblNoSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.GroupBox gbIssue;
        private System.Windows.Forms.TextBox txtTotalIssueQty;
        private System.Windows.Forms.TextBox txtTotalIssueNet;
        private System.Windows.Forms.TextBox txtTotalIssueGross;
        private System.Windows.Forms.Label lblIssueLess;
        private System.Windows.Forms.TextBox txtIssueLess;
        private System.Windows.Forms.Label lblIssueGross;
        private System.Windows.Forms.TextBox txtIssueGross;
        private System.Windows.Forms.TextBox txtIssueQty;
        private System.Windows.Forms.Label lblIssueQty;
        private System.Windows.Forms.Label lblIssueItem;
        private System.Windows.Forms.DateTimePicker dtpIssueDate;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.ComboBox cmbIssueItem;
        private System.Windows.Forms.DataGridView grdDetailsIssue;
        private System.Windows.Forms.TextBox txtIssueNet;
        private System.Windows.Forms.Button btnAddIssue;
        private System.Windows.Forms.Label lblIssueNet;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnAddName;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.ComboBox cmbTotalLabourPer;
        private System.Windows.Forms.ContextMenuStrip cmSMS;
        private System.Windows.Forms.ToolStripMenuItem cmOnlyIssue;
        private System.Windows.Forms.ToolStripMenuItem cmOnlyReceipt;
        private System.Windows.Forms.ToolStripMenuItem forParcelToolStripMenuItem;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVibratoreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVibratoreNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWtDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyDiff;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbIssueUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDateI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyI;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteI;
	    private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbReceiptUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDateR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyR;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteR;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.ContextMenuStrip cmSendWhatsApp;
        private System.Windows.Forms.ToolStripMenuItem onlyIssueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPDF;
    }
}
