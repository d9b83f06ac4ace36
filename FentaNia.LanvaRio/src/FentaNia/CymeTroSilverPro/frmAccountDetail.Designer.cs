namespace FentaNia.CymeTroSilverPro
{
    partial class frmAccountDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountDetail));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdDebitAccountDetail = new System.Windows.Forms.DataGridView();
            this.gcRAccountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRTransType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRVouType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRVouId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRForTheMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRCreditAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRDeditAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDbTotal = new System.Windows.Forms.Label();
            this.lblCrTotal = new System.Windows.Forms.Label();
            this.grdCreditAccountDetail = new System.Windows.Forms.DataGridView();
            this.gcACCOUNTID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTransType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVouType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVouID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcForTheMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCreditAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtTotalDbAmount = new System.Windows.Forms.TextBox();
            this.txtTotalCrAmount = new System.Windows.Forms.TextBox();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.cmbContactPerson = new System.Windows.Forms.ComboBox();
            this.lblContactPerson = new System.Windows.Forms.Label();
            this.cmbCitySearch = new System.Windows.Forms.ComboBox();
            this.lblCitySearch = new System.Windows.Forms.Label();
            this.cmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.chkSawAllAccount = new System.Windows.Forms.CheckBox();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdDebitAccount = new System.Windows.Forms.DataGridView();
            this.gcDbAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbCustCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbLastTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreditAccount = new System.Windows.Forms.DataGridView();
            this.gcCrAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrCUSTCATID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCreditAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrLastTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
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
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintThisKOT = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyJamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyUdharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountTriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddNew = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.billToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goldBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.goldPurchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goldPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goldSalesReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goldPaymentReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDebitAccountDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditAccountDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDebitAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditAccount)).BeginInit();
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
            this.contextMenuStrip1.SuspendLayout();
            this.cmAddNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.pnlSearch)).Location = new System.Drawing.Point(2, 27);
            ((System.Windows.Forms.Control)(this.pnlSearch)).Name = "pnlSearch";
            ((System.Windows.Forms.Control)(this.pnlSearch)).Size = new System.Drawing.Size(1028, 27);
            ((System.Windows.Forms.Control)(this.pnlSearch)).TabIndex = 0;
            this.pnlSearch.UseAnimation = true;
            ((System.Windows.Forms.Control)(this.pnlSearch)).Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.txtTotalDbAmount);
            this.pnlMain.Controls.Add(this.txtTotalCrAmount);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Controls.Add(this.btnAddNew);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.grdDebitAccount);
            this.pnlMain.Controls.Add(this.grdCreditAccount);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(5, 51);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1030, 628);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdDebitAccountDetail);
            this.panel1.Controls.Add(this.lblGrandTotal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblDbTotal);
            this.panel1.Controls.Add(this.lblCrTotal);
            this.panel1.Controls.Add(this.grdCreditAccountDetail);
            this.panel1.Location = new System.Drawing.Point(5, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 516);
            this.panel1.TabIndex = 321;
            // 
            // grdDebitAccountDetail
            // 
            this.grdDebitAccountDetail.AllowUserToAddRows = false;
            this.grdDebitAccountDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDebitAccountDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDebitAccountDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDebitAccountDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRAccountId,
            this.gcRTransType,
            this.gcRRefNo,
            this.gcRVouType,
            this.gcRVouId,
            this.gcRForTheMonth,
            this.gcRCreditAccountAmount,
            this.gcRDeditAccountAmount,
            this.gcRNarration,
            this.gcRDel});
            this.grdDebitAccountDetail.Location = new System.Drawing.Point(510, 3);
            this.grdDebitAccountDetail.Name = "grdDebitAccountDetail";
            this.grdDebitAccountDetail.ReadOnly = true;
            this.grdDebitAccountDetail.RowHeadersVisible = false;
            this.grdDebitAccountDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDebitAccountDetail.Size = new System.Drawing.Size(509, 456);
            this.grdDebitAccountDetail.TabIndex = 132;
            this.grdDebitAccountDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDebitAccountDetail_CellDoubleClick);
            this.grdDebitAccountDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDebitAccountDetail_KeyDown);
            this.grdDebitAccountDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdAccountDetail_KeyPress);
            // 
            // gcRAccountId
            // 
            this.gcRAccountId.DataPropertyName = "ACCOUNTID";
            this.gcRAccountId.HeaderText = "ACCOUNTID";
            this.gcRAccountId.Name = "gcRAccountId";
            this.gcRAccountId.ReadOnly = true;
            this.gcRAccountId.Visible = false;
            // 
            // gcRTransType
            // 
            this.gcRTransType.DataPropertyName = "RefType";
            this.gcRTransType.HeaderText = "TransType";
            this.gcRTransType.Name = "gcRTransType";
            this.gcRTransType.ReadOnly = true;
            this.gcRTransType.Visible = false;
            // 
            // gcRRefNo
            // 
            this.gcRRefNo.DataPropertyName = "RefID";
            this.gcRRefNo.HeaderText = "RefNo";
            this.gcRRefNo.Name = "gcRRefNo";
            this.gcRRefNo.ReadOnly = true;
            this.gcRRefNo.Visible = false;
            // 
            // gcRVouType
            // 
            this.gcRVouType.DataPropertyName = "VouType";
            this.gcRVouType.HeaderText = "VouType";
            this.gcRVouType.Name = "gcRVouType";
            this.gcRVouType.ReadOnly = true;
            this.gcRVouType.Visible = false;
            // 
            // gcRVouId
            // 
            this.gcRVouId.DataPropertyName = "VouID";
            this.gcRVouId.HeaderText = "VouID";
            this.gcRVouId.Name = "gcRVouId";
            this.gcRVouId.ReadOnly = true;
            this.gcRVouId.Visible = false;
            // 
            // gcRForTheMonth
            // 
            this.gcRForTheMonth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRForTheMonth.DataPropertyName = "ForTheMonth";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            dataGridViewCellStyle2.NullValue = null;
            this.gcRForTheMonth.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcRForTheMonth.HeaderText = "Date";
            this.gcRForTheMonth.Name = "gcRForTheMonth";
            this.gcRForTheMonth.ReadOnly = true;
            this.gcRForTheMonth.Width = 90;
            // 
            // gcRCreditAccountAmount
            // 
            this.gcRCreditAccountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRCreditAccountAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRCreditAccountAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcRCreditAccountAmount.HeaderText = "Cr Amount";
            this.gcRCreditAccountAmount.Name = "gcRCreditAccountAmount";
            this.gcRCreditAccountAmount.ReadOnly = true;
            this.gcRCreditAccountAmount.Visible = false;
            this.gcRCreditAccountAmount.Width = 130;
            // 
            // gcRDeditAccountAmount
            // 
            this.gcRDeditAccountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRDeditAccountAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRDeditAccountAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcRDeditAccountAmount.HeaderText = "Db Amount";
            this.gcRDeditAccountAmount.Name = "gcRDeditAccountAmount";
            this.gcRDeditAccountAmount.ReadOnly = true;
            this.gcRDeditAccountAmount.Width = 130;
            // 
            // gcRNarration
            // 
            this.gcRNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRNarration.DataPropertyName = "Narration";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRNarration.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcRNarration.HeaderText = "Narration";
            this.gcRNarration.Name = "gcRNarration";
            this.gcRNarration.ReadOnly = true;
            // 
            // gcRDel
            // 
            this.gcRDel.HeaderText = "";
            this.gcRDel.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Inactive;
            this.gcRDel.Name = "gcRDel";
            this.gcRDel.ReadOnly = true;
            this.gcRDel.Width = 25;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.Location = new System.Drawing.Point(94, 485);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(130, 20);
            this.lblGrandTotal.TabIndex = 131;
            this.lblGrandTotal.Text = "GrandTotal";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 484);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 23);
            this.label1.TabIndex = 130;
            this.label1.Text = "Grand Total :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1, 462);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 129;
            this.label2.Text = "Total :";
            // 
            // lblDbTotal
            // 
            this.lblDbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbTotal.Location = new System.Drawing.Point(224, 462);
            this.lblDbTotal.Name = "lblDbTotal";
            this.lblDbTotal.Size = new System.Drawing.Size(130, 20);
            this.lblDbTotal.TabIndex = 128;
            this.lblDbTotal.Text = "DebitTotal";
            this.lblDbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCrTotal
            // 
            this.lblCrTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrTotal.Location = new System.Drawing.Point(94, 462);
            this.lblCrTotal.Name = "lblCrTotal";
            this.lblCrTotal.Size = new System.Drawing.Size(130, 20);
            this.lblCrTotal.TabIndex = 127;
            this.lblCrTotal.Text = "CreditTotal";
            this.lblCrTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdCreditAccountDetail
            // 
            this.grdCreditAccountDetail.AllowUserToAddRows = false;
            this.grdCreditAccountDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCreditAccountDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdCreditAccountDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCreditAccountDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcACCOUNTID,
            this.gcTransType,
            this.gcRefNo,
            this.gcVouType,
            this.gcVouID,
            this.gcForTheMonth,
            this.gcCreditAccountAmount,
            this.gcDebitAccountAmount,
            this.gcNarration,
            this.gcDel});
            this.grdCreditAccountDetail.Location = new System.Drawing.Point(0, 3);
            this.grdCreditAccountDetail.Name = "grdCreditAccountDetail";
            this.grdCreditAccountDetail.ReadOnly = true;
            this.grdCreditAccountDetail.RowHeadersVisible = false;
            this.grdCreditAccountDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCreditAccountDetail.Size = new System.Drawing.Size(509, 456);
            this.grdCreditAccountDetail.TabIndex = 125;
            this.grdCreditAccountDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCreditAccountDetail_CellContentClick);
            this.grdCreditAccountDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCreditAccountDetail_CellDoubleClick);
            this.grdCreditAccountDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCreditAccountDetail_KeyDown);
            this.grdCreditAccountDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdAccountDetail_KeyPress);
            // 
            // gcACCOUNTID
            // 
            this.gcACCOUNTID.DataPropertyName = "ACCOUNTID";
            this.gcACCOUNTID.HeaderText = "ACCOUNTID";
            this.gcACCOUNTID.Name = "gcACCOUNTID";
            this.gcACCOUNTID.ReadOnly = true;
            this.gcACCOUNTID.Visible = false;
            // 
            // gcTransType
            // 
            this.gcTransType.DataPropertyName = "RefType";
            this.gcTransType.HeaderText = "TransType";
            this.gcTransType.Name = "gcTransType";
            this.gcTransType.ReadOnly = true;
            this.gcTransType.Visible = false;
            // 
            // gcRefNo
            // 
            this.gcRefNo.DataPropertyName = "RefID";
            this.gcRefNo.HeaderText = "RefNo";
            this.gcRefNo.Name = "gcRefNo";
            this.gcRefNo.ReadOnly = true;
            this.gcRefNo.Visible = false;
            // 
            // gcVouType
            // 
            this.gcVouType.DataPropertyName = "VouType";
            this.gcVouType.HeaderText = "VouType";
            this.gcVouType.Name = "gcVouType";
            this.gcVouType.ReadOnly = true;
            this.gcVouType.Visible = false;
            // 
            // gcVouID
            // 
            this.gcVouID.DataPropertyName = "VouID";
            this.gcVouID.HeaderText = "VouID";
            this.gcVouID.Name = "gcVouID";
            this.gcVouID.ReadOnly = true;
            this.gcVouID.Visible = false;
            // 
            // gcForTheMonth
            // 
            this.gcForTheMonth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcForTheMonth.DataPropertyName = "ForTheMonth";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            dataGridViewCellStyle7.NullValue = null;
            this.gcForTheMonth.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcForTheMonth.HeaderText = "Date";
            this.gcForTheMonth.Name = "gcForTheMonth";
            this.gcForTheMonth.ReadOnly = true;
            this.gcForTheMonth.Width = 90;
            // 
            // gcCreditAccountAmount
            // 
            this.gcCreditAccountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCreditAccountAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCreditAccountAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcCreditAccountAmount.HeaderText = "Cr Amount";
            this.gcCreditAccountAmount.Name = "gcCreditAccountAmount";
            this.gcCreditAccountAmount.ReadOnly = true;
            this.gcCreditAccountAmount.Width = 130;
            // 
            // gcDebitAccountAmount
            // 
            this.gcDebitAccountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebitAccountAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitAccountAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcDebitAccountAmount.HeaderText = "Db Amount";
            this.gcDebitAccountAmount.Name = "gcDebitAccountAmount";
            this.gcDebitAccountAmount.ReadOnly = true;
            this.gcDebitAccountAmount.Visible = false;
            this.gcDebitAccountAmount.Width = 130;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcNarration.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // gcDel
            // 
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.ReadOnly = true;
            this.gcDel.Width = 25;
            // 
            // txtTotalDbAmount
            // 
            this.txtTotalDbAmount.Enabled = false;
            this.txtTotalDbAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDbAmount.Location = new System.Drawing.Point(894, 561);
            this.txtTotalDbAmount.Name = "txtTotalDbAmount";
            this.txtTotalDbAmount.ReadOnly = true;
            this.txtTotalDbAmount.Size = new System.Drawing.Size(127, 20);
            this.txtTotalDbAmount.TabIndex = 134;
            this.txtTotalDbAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalCrAmount
            // 
            this.txtTotalCrAmount.Enabled = false;
            this.txtTotalCrAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCrAmount.Location = new System.Drawing.Point(386, 561);
            this.txtTotalCrAmount.Name = "txtTotalCrAmount";
            this.txtTotalCrAmount.ReadOnly = true;
            this.txtTotalCrAmount.Size = new System.Drawing.Size(127, 20);
            this.txtTotalCrAmount.TabIndex = 132;
            this.txtTotalCrAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.cmbContactPerson);
            this.pnlDetail.Controls.Add(this.lblContactPerson);
            this.pnlDetail.Controls.Add(this.cmbCitySearch);
            this.pnlDetail.Controls.Add(this.lblCitySearch);
            this.pnlDetail.Controls.Add(this.cmbUnderGroup);
            this.pnlDetail.Controls.Add(this.label54);
            this.pnlDetail.Controls.Add(this.chkSawAllAccount);
            this.pnlDetail.Controls.Add(this.dtToDate);
            this.pnlDetail.Controls.Add(this.cmbAccountName);
            this.pnlDetail.Controls.Add(this.btnSearch);
            this.pnlDetail.Controls.Add(this.label5);
            this.pnlDetail.Controls.Add(this.label6);
            this.pnlDetail.Controls.Add(this.dtFromDate);
            this.pnlDetail.Controls.Add(this.label4);
            this.pnlDetail.Location = new System.Drawing.Point(6, 5);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1019, 70);
            this.pnlDetail.TabIndex = 0;
            // 
            // cmbContactPerson
            // 
            this.cmbContactPerson.FormattingEnabled = true;
            this.cmbContactPerson.Location = new System.Drawing.Point(689, 5);
            this.cmbContactPerson.Name = "cmbContactPerson";
            this.cmbContactPerson.Size = new System.Drawing.Size(172, 21);
            this.cmbContactPerson.TabIndex = 327;
            this.cmbContactPerson.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combo_KeyUp);
            this.cmbContactPerson.Leave += new System.EventHandler(this.Combo_Leave);
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Location = new System.Drawing.Point(578, 9);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(80, 13);
            this.lblContactPerson.TabIndex = 328;
            this.lblContactPerson.Text = "Contact Person";
            this.lblContactPerson.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCitySearch
            // 
            this.cmbCitySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCitySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCitySearch.FormattingEnabled = true;
            this.cmbCitySearch.Location = new System.Drawing.Point(914, 5);
            this.cmbCitySearch.MaxLength = 100;
            this.cmbCitySearch.Name = "cmbCitySearch";
            this.cmbCitySearch.Size = new System.Drawing.Size(95, 21);
            this.cmbCitySearch.TabIndex = 4;
            this.cmbCitySearch.SelectedIndexChanged += new System.EventHandler(this.cmbCitySearch_SelectedIndexChanged);
            // 
            // lblCitySearch
            // 
            this.lblCitySearch.AutoSize = true;
            this.lblCitySearch.Location = new System.Drawing.Point(873, 8);
            this.lblCitySearch.Name = "lblCitySearch";
            this.lblCitySearch.Size = new System.Drawing.Size(24, 13);
            this.lblCitySearch.TabIndex = 326;
            this.lblCitySearch.Text = "City";
            this.lblCitySearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbUnderGroup
            // 
            this.cmbUnderGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUnderGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnderGroup.DropDownWidth = 300;
            this.cmbUnderGroup.FormattingEnabled = true;
            this.cmbUnderGroup.Location = new System.Drawing.Point(99, 5);
            this.cmbUnderGroup.Name = "cmbUnderGroup";
            this.cmbUnderGroup.Size = new System.Drawing.Size(185, 21);
            this.cmbUnderGroup.TabIndex = 0;
            this.cmbUnderGroup.Tag = "!";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(2, 9);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(68, 13);
            this.label54.TabIndex = 324;
            this.label54.Text = "Under Group";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSawAllAccount
            // 
            this.chkSawAllAccount.AutoSize = true;
            this.chkSawAllAccount.Location = new System.Drawing.Point(578, 38);
            this.chkSawAllAccount.Name = "chkSawAllAccount";
            this.chkSawAllAccount.Size = new System.Drawing.Size(110, 17);
            this.chkSawAllAccount.TabIndex = 5;
            this.chkSawAllAccount.Text = "Show All Account";
            this.chkSawAllAccount.UseVisualStyleBackColor = true;
            this.chkSawAllAccount.CheckedChanged += new System.EventHandler(this.chkSawAllAccount_CheckedChanged);
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(358, 36);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(106, 20);
            this.dtToDate.TabIndex = 3;
            this.dtToDate.Value = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.dtToDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(358, 5);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(213, 21);
            this.cmbAccountName.TabIndex = 1;
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combo_KeyUp);
            this.cmbAccountName.Leave += new System.EventHandler(this.Combo_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(914, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(292, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 314;
            this.label5.Text = "Account ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 317;
            this.label6.Text = "From Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(99, 36);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtFromDate.TabIndex = 2;
            this.dtFromDate.Value = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(292, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 318;
            this.label4.Text = "To Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(5, 597);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 23);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(450, 597);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grdDebitAccount
            // 
            this.grdDebitAccount.AllowUserToAddRows = false;
            this.grdDebitAccount.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDebitAccount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdDebitAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDebitAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDbAccID,
            this.gcDbCustCatID,
            this.gcDebitAccount,
            this.gcDbAmount,
            this.gcDbLastTransDate,
            this.gcGroupID,
            this.gcCity});
            this.grdDebitAccount.Location = new System.Drawing.Point(513, 75);
            this.grdDebitAccount.Name = "grdDebitAccount";
            this.grdDebitAccount.ReadOnly = true;
            this.grdDebitAccount.RowHeadersVisible = false;
            this.grdDebitAccount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDebitAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDebitAccount.Size = new System.Drawing.Size(509, 483);
            this.grdDebitAccount.TabIndex = 124;
            this.grdDebitAccount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDebitAccount_CellDoubleClick);
            this.grdDebitAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDebitAccount_KeyDown);
            this.grdDebitAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdDebitAccount_KeyPress);
            // 
            // gcDbAccID
            // 
            this.gcDbAccID.DataPropertyName = "ACCOUNTID";
            this.gcDbAccID.HeaderText = "AccID";
            this.gcDbAccID.Name = "gcDbAccID";
            this.gcDbAccID.ReadOnly = true;
            this.gcDbAccID.Visible = false;
            // 
            // gcDbCustCatID
            // 
            this.gcDbCustCatID.DataPropertyName = "CUSTCATID";
            this.gcDbCustCatID.HeaderText = "CUSTCATID";
            this.gcDbCustCatID.Name = "gcDbCustCatID";
            this.gcDbCustCatID.ReadOnly = true;
            this.gcDbCustCatID.Visible = false;
            // 
            // gcDebitAccount
            // 
            this.gcDebitAccount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDebitAccount.DataPropertyName = "ACCOUNTNAME";
            this.gcDebitAccount.HeaderText = "Debit Account";
            this.gcDebitAccount.Name = "gcDebitAccount";
            this.gcDebitAccount.ReadOnly = true;
            // 
            // gcDbAmount
            // 
            this.gcDbAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDbAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.gcDbAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcDbAmount.HeaderText = "Db Amount";
            this.gcDbAmount.Name = "gcDbAmount";
            this.gcDbAmount.ReadOnly = true;
            this.gcDbAmount.Width = 130;
            // 
            // gcDbLastTransDate
            // 
            this.gcDbLastTransDate.DataPropertyName = "LastTransDate";
            this.gcDbLastTransDate.HeaderText = "LastTransDate";
            this.gcDbLastTransDate.Name = "gcDbLastTransDate";
            this.gcDbLastTransDate.ReadOnly = true;
            this.gcDbLastTransDate.Visible = false;
            // 
            // gcGroupID
            // 
            this.gcGroupID.DataPropertyName = "GroupID";
            this.gcGroupID.HeaderText = "GroupID";
            this.gcGroupID.Name = "gcGroupID";
            this.gcGroupID.ReadOnly = true;
            this.gcGroupID.Visible = false;
            // 
            // gcCity
            // 
            this.gcCity.DataPropertyName = "City";
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            this.gcCity.Visible = false;
            // 
            // grdCreditAccount
            // 
            this.grdCreditAccount.AllowUserToAddRows = false;
            this.grdCreditAccount.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCreditAccount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdCreditAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCreditAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCrAccID,
            this.gcCrCUSTCATID,
            this.gcCreditAccount,
            this.gcCrAmount,
            this.gcCrLastTransDate,
            this.gcCrGroupID,
            this.gcCrCity});
            this.grdCreditAccount.Location = new System.Drawing.Point(6, 75);
            this.grdCreditAccount.Name = "grdCreditAccount";
            this.grdCreditAccount.ReadOnly = true;
            this.grdCreditAccount.RowHeadersVisible = false;
            this.grdCreditAccount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCreditAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCreditAccount.Size = new System.Drawing.Size(509, 483);
            this.grdCreditAccount.TabIndex = 123;
            this.grdCreditAccount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCreditAccount_CellDoubleClick);
            this.grdCreditAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCreditAccount_KeyDown);
            this.grdCreditAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdCreditAccount_KeyPress);
            // 
            // gcCrAccID
            // 
            this.gcCrAccID.DataPropertyName = "ACCOUNTID";
            this.gcCrAccID.HeaderText = "AccID";
            this.gcCrAccID.Name = "gcCrAccID";
            this.gcCrAccID.ReadOnly = true;
            this.gcCrAccID.Visible = false;
            // 
            // gcCrCUSTCATID
            // 
            this.gcCrCUSTCATID.DataPropertyName = "CUSTCATID";
            this.gcCrCUSTCATID.HeaderText = "CUSTCATID";
            this.gcCrCUSTCATID.Name = "gcCrCUSTCATID";
            this.gcCrCUSTCATID.ReadOnly = true;
            this.gcCrCUSTCATID.Visible = false;
            // 
            // gcCreditAccount
            // 
            this.gcCreditAccount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCreditAccount.DataPropertyName = "ACCOUNTNAME";
            this.gcCreditAccount.HeaderText = "Credit Account";
            this.gcCreditAccount.Name = "gcCreditAccount";
            this.gcCreditAccount.ReadOnly = true;
            // 
            // gcCrAmount
            // 
            this.gcCrAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCrAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.gcCrAmount.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcCrAmount.HeaderText = "Cr Amount";
            this.gcCrAmount.Name = "gcCrAmount";
            this.gcCrAmount.ReadOnly = true;
            this.gcCrAmount.Width = 130;
            // 
            // gcCrLastTransDate
            // 
            this.gcCrLastTransDate.DataPropertyName = "LastTransDate";
            this.gcCrLastTransDate.HeaderText = "LastTransDate";
            this.gcCrLastTransDate.Name = "gcCrLastTransDate";
            this.gcCrLastTransDate.ReadOnly = true;
            this.gcCrLastTransDate.Visible = false;
            // 
            // gcCrGroupID
            // 
            this.gcCrGroupID.DataPropertyName = "GroupID";
            this.gcCrGroupID.HeaderText = "GroupID";
            this.gcCrGroupID.Name = "gcCrGroupID";
            this.gcCrGroupID.ReadOnly = true;
            this.gcCrGroupID.Visible = false;
            // 
            // gcCrCity
            // 
            this.gcCrCity.DataPropertyName = "City";
            this.gcCrCity.HeaderText = "City";
            this.gcCrCity.Name = "gcCrCity";
            this.gcCrCity.ReadOnly = true;
            this.gcCrCity.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(538, 597);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(531, 375);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(370, 646);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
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
            this.imgIcon.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Icon;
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
            this.lblFormCaption.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.TitleBar;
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
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(172, 48);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(171, 22);
            this.cmPrintAll.Text = "Account Compact";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(171, 22);
            this.cmPrintThisKOT.Text = "Account Detail";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.accountTriToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(188, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.onlyJamaToolStripMenuItem,
            this.onlyUdharToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem1.Text = "Account Summary";
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // onlyJamaToolStripMenuItem
            // 
            this.onlyJamaToolStripMenuItem.Name = "onlyJamaToolStripMenuItem";
            this.onlyJamaToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyJamaToolStripMenuItem.Text = "Only Jama";
            this.onlyJamaToolStripMenuItem.Click += new System.EventHandler(this.onlyJamaToolStripMenuItem_Click);
            // 
            // onlyUdharToolStripMenuItem
            // 
            this.onlyUdharToolStripMenuItem.Name = "onlyUdharToolStripMenuItem";
            this.onlyUdharToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.onlyUdharToolStripMenuItem.Text = "Only Udhar";
            this.onlyUdharToolStripMenuItem.Click += new System.EventHandler(this.onlyUdharToolStripMenuItem_Click);
            // 
            // accountTriToolStripMenuItem
            // 
            this.accountTriToolStripMenuItem.Name = "accountTriToolStripMenuItem";
            this.accountTriToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.accountTriToolStripMenuItem.Text = "Account Trial Balance";
            this.accountTriToolStripMenuItem.Click += new System.EventHandler(this.accountTriToolStripMenuItem_Click);
            // 
            // cmAddNew
            // 
            this.cmAddNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billToolStripMenuItem,
            this.goldBillToolStripMenuItem,
            this.paymentToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem1,
            this.goldPurchaseReturnToolStripMenuItem,
            this.purchaseToolStripMenuItem,
            this.goldPurchaseToolStripMenuItem,
            this.receiptToolStripMenuItem,
            this.goldSalesReturnToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem,
            this.goldPaymentReceiptToolStripMenuItem});
            this.cmAddNew.Name = "contextMenuStripAdd";
            this.cmAddNew.Size = new System.Drawing.Size(182, 246);
            // 
            // billToolStripMenuItem
            // 
            this.billToolStripMenuItem.Name = "billToolStripMenuItem";
            this.billToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.billToolStripMenuItem.Text = "Sales Invoice ";
            this.billToolStripMenuItem.Click += new System.EventHandler(this.billToolStripMenuItem_Click);
            // 
            // goldBillToolStripMenuItem
            // 
            this.goldBillToolStripMenuItem.Name = "goldBillToolStripMenuItem";
            this.goldBillToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.goldBillToolStripMenuItem.Text = "Jobwork Invoice";
            this.goldBillToolStripMenuItem.Visible = false;
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.paymentToolStripMenuItem.Text = "Amount Payment";
            this.paymentToolStripMenuItem.Click += new System.EventHandler(this.paymentToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem1
            // 
            this.purchaseReturnToolStripMenuItem1.Name = "purchaseReturnToolStripMenuItem1";
            this.purchaseReturnToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.purchaseReturnToolStripMenuItem1.Text = "Purchase &Return ";
            this.purchaseReturnToolStripMenuItem1.Visible = false;
            // 
            // goldPurchaseReturnToolStripMenuItem
            // 
            this.goldPurchaseReturnToolStripMenuItem.Name = "goldPurchaseReturnToolStripMenuItem";
            this.goldPurchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.goldPurchaseReturnToolStripMenuItem.Text = "Fine Deposit Issue";
            this.goldPurchaseReturnToolStripMenuItem.Visible = false;
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.purchaseToolStripMenuItem.Text = "&Purchase Invoice   ";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // goldPurchaseToolStripMenuItem
            // 
            this.goldPurchaseToolStripMenuItem.Name = "goldPurchaseToolStripMenuItem";
            this.goldPurchaseToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.goldPurchaseToolStripMenuItem.Text = "Jobwork Receipt ";
            this.goldPurchaseToolStripMenuItem.Visible = false;
            // 
            // receiptToolStripMenuItem
            // 
            this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            this.receiptToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.receiptToolStripMenuItem.Text = "Amount Receipt";
            this.receiptToolStripMenuItem.Click += new System.EventHandler(this.receiptToolStripMenuItem_Click);
            // 
            // goldSalesReturnToolStripMenuItem
            // 
            this.goldSalesReturnToolStripMenuItem.Name = "goldSalesReturnToolStripMenuItem";
            this.goldSalesReturnToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.goldSalesReturnToolStripMenuItem.Text = "Other GST Purchase ";
            this.goldSalesReturnToolStripMenuItem.Visible = false;
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.purchaseReturnToolStripMenuItem.Text = "&Sales Return";
            this.purchaseReturnToolStripMenuItem.Visible = false;
            // 
            // goldPaymentReceiptToolStripMenuItem
            // 
            this.goldPaymentReceiptToolStripMenuItem.Name = "goldPaymentReceiptToolStripMenuItem";
            this.goldPaymentReceiptToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.goldPaymentReceiptToolStripMenuItem.Text = "Fine Deposit Receipt";
            this.goldPaymentReceiptToolStripMenuItem.Visible = false;
            // 
            // frmAccountDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 679);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnlSearch);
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
            this.Name = "frmAccountDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAAccountDetailMaster";
            this.Load += new System.EventHandler(this.frmEAAccountDetailMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAAccountDetail_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDebitAccountDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditAccountDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDebitAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditAccount)).EndInit();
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
            this.contextMenuStrip1.ResumeLayout(false);
            this.cmAddNew.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView grdDebitAccount;
        private System.Windows.Forms.DataGridView grdCreditAccount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAccountName;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.CheckBox chkSawAllAccount;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintAll;
        private System.Windows.Forms.ToolStripMenuItem cmPrintThisKOT;
        private System.Windows.Forms.ComboBox cmbUnderGroup;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtTotalCrAmount;
        private System.Windows.Forms.TextBox txtTotalDbAmount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyJamaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyUdharToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmAddNew;
        private System.Windows.Forms.ToolStripMenuItem paymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem goldBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goldPurchaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goldPurchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goldSalesReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goldPaymentReceiptToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAccID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbCustCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDebitAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbLastTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAccID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrCUSTCATID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCreditAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrLastTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrCity;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView grdDebitAccountDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRAccountId;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRTransType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRVouType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRVouId;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRForTheMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRCreditAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRDeditAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRNarration;
        private System.Windows.Forms.DataGridViewImageColumn gcRDel;
        private System.Windows.Forms.Label lblGrandTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDbTotal;
        private System.Windows.Forms.Label lblCrTotal;
        private System.Windows.Forms.DataGridView grdCreditAccountDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcACCOUNTID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTransType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVouType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVouID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcForTheMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCreditAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDebitAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.ComboBox cmbContactPerson;
        private System.Windows.Forms.Label lblContactPerson;
        private System.Windows.Forms.ComboBox cmbCitySearch;
        private System.Windows.Forms.Label lblCitySearch;
        private System.Windows.Forms.ToolStripMenuItem accountTriToolStripMenuItem;
    }
}
