using System;
namespace FentaNia.LanvaRio
{
    partial class frmEAAccountDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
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
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAAccountDetail));
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdAccountDetail = new System.Windows.Forms.DataGridView();
            this.gcACCOUNTID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTransType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVouType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcVouID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcForTheMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCreditAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDbTotal = new System.Windows.Forms.Label();
            this.lblCrTotal = new System.Windows.Forms.Label();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.chkSawAllAccount = new System.Windows.Forms.CheckBox();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdDebitAccount = new System.Windows.Forms.DataGridView();
            this.gcDbAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbCustCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDebitAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDbAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCreditAccount = new System.Windows.Forms.DataGridView();
            this.gcCrAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrCUSTCATID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCreditAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCrAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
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
            this.cmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountDetail)).BeginInit();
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
            this.pnlSearch.Location = new System.Drawing.Point(2, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(653, 25);
            this.pnlSearch.TabIndex = 0;
            this.pnlSearch.UseAnimation = true;
            this.pnlSearch.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.grdDebitAccount);
            this.pnlMain.Controls.Add(this.grdCreditAccount);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(5, 57);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(650, 611);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblGrandTotal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblDbTotal);
            this.panel1.Controls.Add(this.lblCrTotal);
            this.panel1.Controls.Add(this.grdAccountDetail);
            this.panel1.Location = new System.Drawing.Point(7, 101);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 456);
            this.panel1.TabIndex = 321;
            // 
            // grdAccountDetail
            // 
            this.grdAccountDetail.AllowUserToAddRows = false;
            this.grdAccountDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAccountDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdAccountDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccountDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcACCOUNTID,
            this.gcTransType,
            this.gcRefNo,
            this.gcVouType,
            this.gcVouID,
            this.gcForTheMonth,
            this.gcCreditAccountAmount,
            this.gcDebitAccountAmount,
            this.gcNarration});
            this.grdAccountDetail.Location = new System.Drawing.Point(6, 8);
            this.grdAccountDetail.Name = "grdAccountDetail";
            this.grdAccountDetail.ReadOnly = true;
            this.grdAccountDetail.RowHeadersVisible = false;
            this.grdAccountDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccountDetail.Size = new System.Drawing.Size(620, 396);
            this.grdAccountDetail.TabIndex = 125;
            this.grdAccountDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAccountDetail_CellDoubleClick);
            this.grdAccountDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAccountDetail_KeyDown);
            this.grdAccountDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdAccountDetail_KeyPress);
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
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            dataGridViewCellStyle2.NullValue = null;
            this.gcForTheMonth.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcForTheMonth.HeaderText = "Date";
            this.gcForTheMonth.Name = "gcForTheMonth";
            this.gcForTheMonth.ReadOnly = true;
            this.gcForTheMonth.Width = 75;
            // 
            // gcCreditAccountAmount
            // 
            this.gcCreditAccountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCreditAccountAmount.DataPropertyName = "CrAmount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCreditAccountAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCreditAccountAmount.HeaderText = "Cr Amount";
            this.gcCreditAccountAmount.Name = "gcCreditAccountAmount";
            this.gcCreditAccountAmount.ReadOnly = true;
            this.gcCreditAccountAmount.Width = 90;
            // 
            // gcDebitAccountAmount
            // 
            this.gcDebitAccountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDebitAccountAmount.DataPropertyName = "DbAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDebitAccountAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcDebitAccountAmount.HeaderText = "Db Amount";
            this.gcDebitAccountAmount.Name = "gcDebitAccountAmount";
            this.gcDebitAccountAmount.ReadOnly = true;
            this.gcDebitAccountAmount.Width = 90;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcNarration.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.Location = new System.Drawing.Point(94, 428);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(110, 20);
            this.lblGrandTotal.TabIndex = 131;
            this.lblGrandTotal.Text = "GrandTotal";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 427);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 23);
            this.label1.TabIndex = 130;
            this.label1.Text = "Grand Total :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 405);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 20);
            this.label2.TabIndex = 129;
            this.label2.Text = "Total :";
            // 
            // lblDbTotal
            // 
            this.lblDbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbTotal.Location = new System.Drawing.Point(208, 405);
            this.lblDbTotal.Name = "lblDbTotal";
            this.lblDbTotal.Size = new System.Drawing.Size(107, 20);
            this.lblDbTotal.TabIndex = 128;
            this.lblDbTotal.Text = "DebitTotal";
            this.lblDbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCrTotal
            // 
            this.lblCrTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrTotal.Location = new System.Drawing.Point(94, 405);
            this.lblCrTotal.Name = "lblCrTotal";
            this.lblCrTotal.Size = new System.Drawing.Size(110, 20);
            this.lblCrTotal.TabIndex = 127;
            this.lblCrTotal.Text = "CreditTotal";
            this.lblCrTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDetail
            // 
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
            this.pnlDetail.Location = new System.Drawing.Point(11, 5);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(630, 90);
            this.pnlDetail.TabIndex = 321;
            this.pnlDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // chkSawAllAccount
            // 
            this.chkSawAllAccount.AutoSize = true;
            this.chkSawAllAccount.Location = new System.Drawing.Point(482, 67);
            this.chkSawAllAccount.Name = "chkSawAllAccount";
            this.chkSawAllAccount.Size = new System.Drawing.Size(110, 17);
            this.chkSawAllAccount.TabIndex = 320;
            this.chkSawAllAccount.Text = "Show All Account";
            this.chkSawAllAccount.UseVisualStyleBackColor = true;
            this.chkSawAllAccount.CheckedChanged += new System.EventHandler(this.chkSawAllAccount_CheckedChanged);
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(356, 63);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(106, 20);
            this.dtToDate.TabIndex = 316;
            this.dtToDate.Value = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.dtToDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(104, 33);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(358, 21);
            this.cmbAccountName.TabIndex = 313;
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combo_KeyUp);
            this.cmbAccountName.Leave += new System.EventHandler(this.Combo_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(479, 35);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 319;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 314;
            this.label5.Text = "Account ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 66);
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
            this.dtFromDate.Location = new System.Drawing.Point(104, 63);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtFromDate.TabIndex = 315;
            this.dtFromDate.Value = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(254, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 318;
            this.label4.Text = "To Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(443, 577);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 320;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grdDebitAccount
            // 
            this.grdDebitAccount.AllowUserToAddRows = false;
            this.grdDebitAccount.AllowUserToDeleteRows = false;
            this.grdDebitAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDebitAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcDbAccID,
            this.gcDbCustCatID,
            this.gcDebitAccount,
            this.gcDbAmount});
            this.grdDebitAccount.Location = new System.Drawing.Point(321, 103);
            this.grdDebitAccount.Name = "grdDebitAccount";
            this.grdDebitAccount.ReadOnly = true;
            this.grdDebitAccount.RowHeadersVisible = false;
            this.grdDebitAccount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDebitAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDebitAccount.Size = new System.Drawing.Size(314, 443);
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.gcDbAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcDbAmount.HeaderText = "Debit Amount";
            this.gcDbAmount.Name = "gcDbAmount";
            this.gcDbAmount.ReadOnly = true;
            // 
            // grdCreditAccount
            // 
            this.grdCreditAccount.AllowUserToAddRows = false;
            this.grdCreditAccount.AllowUserToDeleteRows = false;
            this.grdCreditAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCreditAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCrAccID,
            this.gcCrCUSTCATID,
            this.gcCreditAccount,
            this.gcCrAmount});
            this.grdCreditAccount.Location = new System.Drawing.Point(11, 103);
            this.grdCreditAccount.Name = "grdCreditAccount";
            this.grdCreditAccount.ReadOnly = true;
            this.grdCreditAccount.RowHeadersVisible = false;
            this.grdCreditAccount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCreditAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCreditAccount.Size = new System.Drawing.Size(311, 443);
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.gcCrAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcCrAmount.HeaderText = "Cr Amount";
            this.gcCrAmount.Name = "gcCrAmount";
            this.gcCrAmount.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(524, 577);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 10;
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
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(16, 636);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 23);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(370, 630);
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
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(178, 48);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(177, 22);
            this.cmPrintAll.Text = "Account Summary";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(177, 22);
            this.cmPrintThisKOT.Text = "Account\'s All Detail";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // cmbUnderGroup
            // 
            this.cmbUnderGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUnderGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnderGroup.DropDownWidth = 300;
            this.cmbUnderGroup.FormattingEnabled = true;
            this.cmbUnderGroup.Location = new System.Drawing.Point(104, 6);
            this.cmbUnderGroup.Name = "cmbUnderGroup";
            this.cmbUnderGroup.Size = new System.Drawing.Size(250, 21);
            this.cmbUnderGroup.TabIndex = 325;
            this.cmbUnderGroup.Tag = "!";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(17, 10);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 326;
            this.label54.Text = "Under Group :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmEAAccountDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 675);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnlSearch);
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
            this.Name = "frmEAAccountDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAAccountDetailMaster";
            this.Load += new System.EventHandler(this.frmEAAccountDetailMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAAccountDetail_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountDetail)).EndInit();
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
        private CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView grdAccountDetail;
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCrTotal;
        private System.Windows.Forms.Label lblDbTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblGrandTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintAll;
        private System.Windows.Forms.ToolStripMenuItem cmPrintThisKOT;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcACCOUNTID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTransType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVouType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcVouID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcForTheMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCreditAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDebitAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAccID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbCustCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDebitAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDbAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAccID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrCUSTCATID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCreditAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCrAmount;
        private System.Windows.Forms.ComboBox cmbUnderGroup;
        private System.Windows.Forms.Label label54;

    }
}
