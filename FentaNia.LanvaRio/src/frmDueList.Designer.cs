namespace FentaNia.LanvaRio
{
    partial class frmDueList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnladdedit;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblName;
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
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbCriteria;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.TextBox txtTotalJamaRs;
        private System.Windows.Forms.TextBox txtTotalUdharRs;
        private System.Windows.Forms.TextBox txtTotalJamaWeight;
        private System.Windows.Forms.TextBox txtTotalUdharWeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCriteria;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem summaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedAccountCompactToolStripMenuItem;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.Button btnAddSMSTemplet;
        private System.Windows.Forms.ComboBox cmbSMSTemplate;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.Label lblTemplateDetails;
        private System.Windows.Forms.ComboBox cmbSubType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChkSMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCFDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLastTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJamaWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJamaQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharRs;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcJamaRs;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLastWhatsappDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPhone;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewImageColumn gcAddNewReminder;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsChk;
        private System.Windows.Forms.Button btnMultipleCity;
        private System.Windows.Forms.Panel pnlMultipleCity;
        private System.Windows.Forms.DataGridView grdMultipleCity;
        private System.Windows.Forms.TextBox txtCityName;
        private System.Windows.Forms.CheckBox chkMultipleCity;
        private System.Windows.Forms.Label lblFilterCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnMultipleCityDone;
        private System.Windows.Forms.Button btnCleare;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMultipleCity;
        private System.Windows.Forms.TextBox txtCreditLimit;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDueList));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.txtCreditLimit = new System.Windows.Forms.TextBox();
            this.pnlMultipleCity = new System.Windows.Forms.Panel();
            this.btnCleare = new System.Windows.Forms.Button();
            this.btnMultipleCityDone = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grdMultipleCity = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcMultipleCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.chkMultipleCity = new System.Windows.Forms.CheckBox();
            this.lblFilterCity = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMultipleCity = new System.Windows.Forms.Button();
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.cmbSubType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTemplateDetails = new System.Windows.Forms.Label();
            this.cmbSMSTemplate = new System.Windows.Forms.ComboBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.btnAddSMSTemplet = new System.Windows.Forms.Button();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.lblCriteria = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtTotalJamaRs = new System.Windows.Forms.TextBox();
            this.txtTotalUdharRs = new System.Windows.Forms.TextBox();
            this.txtTotalJamaWeight = new System.Windows.Forms.TextBox();
            this.txtTotalUdharWeight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.cmbCriteria = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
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
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.summaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedAccountCompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreview = new System.Windows.Forms.Button();
            this.gcChkSMS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCFDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLastTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJamaWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJamaQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharRs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcJamaRs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLastWhatsappDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcAddNewReminder = new System.Windows.Forms.DataGridViewImageColumn();
            this.IsChk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnladdedit.SuspendLayout();
            this.pnlMultipleCity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMultipleCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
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
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.txtCreditLimit);
            this.pnladdedit.Controls.Add(this.pnlMultipleCity);
            this.pnladdedit.Controls.Add(this.btnMultipleCity);
            this.pnladdedit.Controls.Add(this.btnWhatsapp);
            this.pnladdedit.Controls.Add(this.cmbSubType);
            this.pnladdedit.Controls.Add(this.label1);
            this.pnladdedit.Controls.Add(this.lblTemplateDetails);
            this.pnladdedit.Controls.Add(this.cmbSMSTemplate);
            this.pnladdedit.Controls.Add(this.lblTemplate);
            this.pnladdedit.Controls.Add(this.btnAddSMSTemplet);
            this.pnladdedit.Controls.Add(this.chkCheckAll);
            this.pnladdedit.Controls.Add(this.txtMessage);
            this.pnladdedit.Controls.Add(this.btnSendSMS);
            this.pnladdedit.Controls.Add(this.lblCriteria);
            this.pnladdedit.Controls.Add(this.btnSearch);
            this.pnladdedit.Controls.Add(this.cmbCity);
            this.pnladdedit.Controls.Add(this.lblCity);
            this.pnladdedit.Controls.Add(this.txtTotalJamaRs);
            this.pnladdedit.Controls.Add(this.txtTotalUdharRs);
            this.pnladdedit.Controls.Add(this.txtTotalJamaWeight);
            this.pnladdedit.Controls.Add(this.txtTotalUdharWeight);
            this.pnladdedit.Controls.Add(this.label3);
            this.pnladdedit.Controls.Add(this.grdDetails);
            this.pnladdedit.Controls.Add(this.cmbCriteria);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Controls.Add(this.txtDays);
            this.pnladdedit.Controls.Add(this.cmbAccountType);
            this.pnladdedit.Controls.Add(this.lblDays);
            this.pnladdedit.Controls.Add(this.cmbName);
            this.pnladdedit.Controls.Add(this.lblType);
            this.pnladdedit.Controls.Add(this.lblName);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(969, 633);
            this.pnladdedit.TabIndex = 0;
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCreditLimit.Location = new System.Drawing.Point(356, 61);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(48, 20);
            this.txtCreditLimit.TabIndex = 525;
            // 
            // pnlMultipleCity
            // 
            this.pnlMultipleCity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMultipleCity.Controls.Add(this.btnCleare);
            this.pnlMultipleCity.Controls.Add(this.btnMultipleCityDone);
            this.pnlMultipleCity.Controls.Add(this.pictureBox1);
            this.pnlMultipleCity.Controls.Add(this.grdMultipleCity);
            this.pnlMultipleCity.Controls.Add(this.txtCityName);
            this.pnlMultipleCity.Controls.Add(this.chkMultipleCity);
            this.pnlMultipleCity.Controls.Add(this.lblFilterCity);
            this.pnlMultipleCity.Controls.Add(this.label2);
            this.pnlMultipleCity.Location = new System.Drawing.Point(284, 188);
            this.pnlMultipleCity.Name = "pnlMultipleCity";
            this.pnlMultipleCity.Size = new System.Drawing.Size(401, 256);
            this.pnlMultipleCity.TabIndex = 524;
            this.pnlMultipleCity.Visible = false;
            // 
            // btnCleare
            // 
            this.btnCleare.CausesValidation = false;
            this.btnCleare.Location = new System.Drawing.Point(314, 219);
            this.btnCleare.Name = "btnCleare";
            this.btnCleare.Size = new System.Drawing.Size(73, 23);
            this.btnCleare.TabIndex = 517;
            this.btnCleare.Tag = "*";
            this.btnCleare.Text = "Clear";
            this.btnCleare.UseVisualStyleBackColor = true;
            this.btnCleare.Click += new System.EventHandler(this.btnCleare_Click);
            // 
            // btnMultipleCityDone
            // 
            this.btnMultipleCityDone.Image = ((System.Drawing.Image)(resources.GetObject("btnMultipleCityDone.Image")));
            this.btnMultipleCityDone.Location = new System.Drawing.Point(229, 217);
            this.btnMultipleCityDone.Name = "btnMultipleCityDone";
            this.btnMultipleCityDone.Size = new System.Drawing.Size(75, 26);
            this.btnMultipleCityDone.TabIndex = 516;
            this.btnMultipleCityDone.Tag = "";
            this.btnMultipleCityDone.UseVisualStyleBackColor = true;
            this.btnMultipleCityDone.Click += new System.EventHandler(this.btnMultipleCityDone_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.pictureBox1.Location = new System.Drawing.Point(374, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 19);
            this.pictureBox1.TabIndex = 515;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // grdMultipleCity
            // 
            this.grdMultipleCity.AllowUserToAddRows = false;
            this.grdMultipleCity.AllowUserToDeleteRows = false;
            this.grdMultipleCity.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMultipleCity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMultipleCity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMultipleCity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.gcMultipleCity});
            this.grdMultipleCity.Location = new System.Drawing.Point(7, 58);
            this.grdMultipleCity.Name = "grdMultipleCity";
            this.grdMultipleCity.ReadOnly = true;
            this.grdMultipleCity.RowHeadersVisible = false;
            this.grdMultipleCity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMultipleCity.Size = new System.Drawing.Size(383, 152);
            this.grdMultipleCity.TabIndex = 514;
            this.grdMultipleCity.TabStop = false;
            this.grdMultipleCity.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMultipleCity_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "IsActive";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 30;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            // 
            // gcMultipleCity
            // 
            this.gcMultipleCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMultipleCity.DataPropertyName = "City";
            this.gcMultipleCity.HeaderText = "City";
            this.gcMultipleCity.Name = "gcMultipleCity";
            this.gcMultipleCity.ReadOnly = true;
            // 
            // txtCityName
            // 
            this.txtCityName.Location = new System.Drawing.Point(71, 29);
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new System.Drawing.Size(187, 20);
            this.txtCityName.TabIndex = 513;
            this.txtCityName.TabStop = false;
            this.txtCityName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCityName_KeyUp);
            // 
            // chkMultipleCity
            // 
            this.chkMultipleCity.AutoSize = true;
            this.chkMultipleCity.Location = new System.Drawing.Point(11, 222);
            this.chkMultipleCity.Name = "chkMultipleCity";
            this.chkMultipleCity.Size = new System.Drawing.Size(70, 17);
            this.chkMultipleCity.TabIndex = 510;
            this.chkMultipleCity.Text = "Select All";
            this.chkMultipleCity.UseVisualStyleBackColor = true;
            this.chkMultipleCity.CheckedChanged += new System.EventHandler(this.chkMultipleCity_CheckedChanged);
            // 
            // lblFilterCity
            // 
            this.lblFilterCity.AutoSize = true;
            this.lblFilterCity.Location = new System.Drawing.Point(24, 36);
            this.lblFilterCity.Name = "lblFilterCity";
            this.lblFilterCity.Size = new System.Drawing.Size(24, 13);
            this.lblFilterCity.TabIndex = 507;
            this.lblFilterCity.Text = "City";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(432, 22);
            this.label2.TabIndex = 181;
            this.label2.Text = "Select Cities";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMultipleCity
            // 
            this.btnMultipleCity.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnMultipleCity.Location = new System.Drawing.Point(926, 11);
            this.btnMultipleCity.Name = "btnMultipleCity";
            this.btnMultipleCity.Size = new System.Drawing.Size(24, 23);
            this.btnMultipleCity.TabIndex = 510;
            this.btnMultipleCity.TabStop = false;
            this.btnMultipleCity.UseVisualStyleBackColor = true;
            this.btnMultipleCity.Click += new System.EventHandler(this.btnMultipleCity_Click);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(861, 42);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(95, 28);
            this.btnWhatsapp.TabIndex = 509;
            this.btnWhatsapp.UseVisualStyleBackColor = true;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // cmbSubType
            // 
            this.cmbSubType.FormattingEnabled = true;
            this.cmbSubType.Location = new System.Drawing.Point(221, 12);
            this.cmbSubType.Name = "cmbSubType";
            this.cmbSubType.Size = new System.Drawing.Size(131, 21);
            this.cmbSubType.TabIndex = 507;
            this.cmbSubType.Visible = false;
            this.cmbSubType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbSubType_KeyUp);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 508;
            this.label1.Tag = "*";
            this.label1.Text = "Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // lblTemplateDetails
            // 
            this.lblTemplateDetails.AutoSize = true;
            this.lblTemplateDetails.Location = new System.Drawing.Point(4, 549);
            this.lblTemplateDetails.Name = "lblTemplateDetails";
            this.lblTemplateDetails.Size = new System.Drawing.Size(86, 13);
            this.lblTemplateDetails.TabIndex = 506;
            this.lblTemplateDetails.Text = "Template Details";
            this.lblTemplateDetails.Visible = false;
            // 
            // cmbSMSTemplate
            // 
            this.cmbSMSTemplate.FormattingEnabled = true;
            this.cmbSMSTemplate.Location = new System.Drawing.Point(124, 516);
            this.cmbSMSTemplate.Name = "cmbSMSTemplate";
            this.cmbSMSTemplate.Size = new System.Drawing.Size(287, 21);
            this.cmbSMSTemplate.TabIndex = 504;
            this.cmbSMSTemplate.Visible = false;
            this.cmbSMSTemplate.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(4, 520);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(51, 13);
            this.lblTemplate.TabIndex = 505;
            this.lblTemplate.Text = "Template";
            this.lblTemplate.Visible = false;
            // 
            // btnAddSMSTemplet
            // 
            this.btnAddSMSTemplet.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddSMSTemplet.Location = new System.Drawing.Point(417, 516);
            this.btnAddSMSTemplet.Name = "btnAddSMSTemplet";
            this.btnAddSMSTemplet.Size = new System.Drawing.Size(25, 24);
            this.btnAddSMSTemplet.TabIndex = 55;
            this.btnAddSMSTemplet.TabStop = false;
            this.btnAddSMSTemplet.UseVisualStyleBackColor = true;
            this.btnAddSMSTemplet.Visible = false;
            this.btnAddSMSTemplet.Click += new System.EventHandler(this.btnAddSMSTemplet_Click);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.AutoSize = true;
            this.chkCheckAll.Location = new System.Drawing.Point(558, 46);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(71, 17);
            this.chkCheckAll.TabIndex = 55;
            this.chkCheckAll.Text = "Check All";
            this.chkCheckAll.UseVisualStyleBackColor = true;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheclAll_CheckedChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.Location = new System.Drawing.Point(124, 545);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(318, 63);
            this.txtMessage.TabIndex = 55;
            this.txtMessage.Tag = "*";
            this.txtMessage.Text = "Dear <CUSTNAME> your A/C is due by <AMOUNT> Please pay at the earliest. Thanks ";
            this.txtMessage.Visible = false;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(763, 43);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(87, 23);
            this.btnSendSMS.TabIndex = 232;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // lblCriteria
            // 
            this.lblCriteria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCriteria.AutoSize = true;
            this.lblCriteria.Location = new System.Drawing.Point(18, 48);
            this.lblCriteria.Name = "lblCriteria";
            this.lblCriteria.Size = new System.Drawing.Size(39, 13);
            this.lblCriteria.TabIndex = 143;
            this.lblCriteria.Tag = "*";
            this.lblCriteria.Text = "Criteria";
            this.lblCriteria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSearch.Location = new System.Drawing.Point(458, 43);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 23);
            this.btnSearch.TabIndex = 143;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbCity
            // 
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(726, 12);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(194, 21);
            this.cmbCity.TabIndex = 141;
            this.cmbCity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCity_KeyUp);
            // 
            // lblCity
            // 
            this.lblCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(685, 16);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 142;
            this.lblCity.Tag = "*";
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalJamaRs
            // 
            this.txtTotalJamaRs.Enabled = false;
            this.txtTotalJamaRs.Location = new System.Drawing.Point(766, 513);
            this.txtTotalJamaRs.Name = "txtTotalJamaRs";
            this.txtTotalJamaRs.ReadOnly = true;
            this.txtTotalJamaRs.Size = new System.Drawing.Size(78, 20);
            this.txtTotalJamaRs.TabIndex = 8;
            this.txtTotalJamaRs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalUdharRs
            // 
            this.txtTotalUdharRs.Enabled = false;
            this.txtTotalUdharRs.Location = new System.Drawing.Point(683, 513);
            this.txtTotalUdharRs.Name = "txtTotalUdharRs";
            this.txtTotalUdharRs.ReadOnly = true;
            this.txtTotalUdharRs.Size = new System.Drawing.Size(78, 20);
            this.txtTotalUdharRs.TabIndex = 7;
            this.txtTotalUdharRs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalJamaWeight
            // 
            this.txtTotalJamaWeight.Enabled = false;
            this.txtTotalJamaWeight.Location = new System.Drawing.Point(600, 513);
            this.txtTotalJamaWeight.Name = "txtTotalJamaWeight";
            this.txtTotalJamaWeight.ReadOnly = true;
            this.txtTotalJamaWeight.Size = new System.Drawing.Size(78, 20);
            this.txtTotalJamaWeight.TabIndex = 6;
            this.txtTotalJamaWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalJamaWeight.Visible = false;
            // 
            // txtTotalUdharWeight
            // 
            this.txtTotalUdharWeight.Enabled = false;
            this.txtTotalUdharWeight.Location = new System.Drawing.Point(516, 513);
            this.txtTotalUdharWeight.Name = "txtTotalUdharWeight";
            this.txtTotalUdharWeight.ReadOnly = true;
            this.txtTotalUdharWeight.Size = new System.Drawing.Size(78, 20);
            this.txtTotalUdharWeight.TabIndex = 5;
            this.txtTotalUdharWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalUdharWeight.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(458, 519);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 140;
            this.label3.Tag = "*";
            this.label3.Text = "Total";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChkSMS,
            this.gcCustID,
            this.gcCustName,
            this.gcCity,
            this.gcCFDate,
            this.gcLastTransDate,
            this.gcUdharWeight,
            this.gcJamaWeight,
            this.gcUdharQty,
            this.gcJamaQty,
            this.gcUdharRs,
            this.gcJamaRs,
            this.gcContactNo,
            this.gcLastWhatsappDate,
            this.gcPhone,
            this.gcPrint,
            this.gcAddNewReminder,
            this.IsChk});
            this.grdDetails.Location = new System.Drawing.Point(4, 76);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.Size = new System.Drawing.Size(957, 432);
            this.grdDetails.TabIndex = 139;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellClick);
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.grdDetails.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetails_CellFormatting);
            // 
            // cmbCriteria
            // 
            this.cmbCriteria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbCriteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCriteria.FormattingEnabled = true;
            this.cmbCriteria.Items.AddRange(new object[] {
            "No Criteria",
            "No Transaction for",
            "C/F or Opening Date before",
            "Last Receipt before",
            "Last Payment/Issue before",
            "Reminder in next",
            "Amount >",
            "Amount > Credit Limit"});
            this.cmbCriteria.Location = new System.Drawing.Point(74, 44);
            this.cmbCriteria.Name = "cmbCriteria";
            this.cmbCriteria.Size = new System.Drawing.Size(278, 21);
            this.cmbCriteria.TabIndex = 2;
            this.cmbCriteria.Tag = "0";
            this.cmbCriteria.SelectedIndexChanged += new System.EventHandler(this.cmbCriteria_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 601);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // txtDays
            // 
            this.txtDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDays.Location = new System.Drawing.Point(407, 44);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(39, 20);
            this.txtDays.TabIndex = 3;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(74, 12);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(112, 21);
            this.cmbAccountType.TabIndex = 0;
            this.cmbAccountType.Enter += new System.EventHandler(this.cmbAccountType_Enter);
            this.cmbAccountType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAccountType_KeyPress);
            this.cmbAccountType.Leave += new System.EventHandler(this.cmbAccountType_Leave);
            // 
            // lblDays
            // 
            this.lblDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(363, 48);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(31, 13);
            this.lblDays.TabIndex = 4;
            this.lblDays.Tag = "*";
            this.lblDays.Text = "Days";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbName
            // 
            this.cmbName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(407, 12);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(259, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(18, 16);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 99;
            this.lblType.Tag = "*";
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(363, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 93;
            this.lblName.Tag = "*";
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(179, 632);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryToolStripMenuItem,
            this.selectedAccountCompactToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStripPrint";
            this.cmPrint.Size = new System.Drawing.Size(126, 48);
            // 
            // summaryToolStripMenuItem
            // 
            this.summaryToolStripMenuItem.Name = "summaryToolStripMenuItem";
            this.summaryToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.summaryToolStripMenuItem.Text = "Summary";
            this.summaryToolStripMenuItem.Click += new System.EventHandler(this.summaryToolStripMenuItem_Click);
            // 
            // selectedAccountCompactToolStripMenuItem
            // 
            this.selectedAccountCompactToolStripMenuItem.Name = "selectedAccountCompactToolStripMenuItem";
            this.selectedAccountCompactToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.selectedAccountCompactToolStripMenuItem.Text = "Compact";
            this.selectedAccountCompactToolStripMenuItem.Click += new System.EventHandler(this.selectedAccountCompactToolStripMenuItem_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_preview;
            this.btnPreview.Location = new System.Drawing.Point(664, 71);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(92, 27);
            this.btnPreview.TabIndex = 54;
            this.btnPreview.Tag = "*";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click_1);
            // 
            // gcChkSMS
            // 
            this.gcChkSMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcChkSMS.DataPropertyName = "IsActive";
            this.gcChkSMS.FalseValue = "0";
            this.gcChkSMS.HeaderText = "";
            this.gcChkSMS.MinimumWidth = 30;
            this.gcChkSMS.Name = "gcChkSMS";
            this.gcChkSMS.ReadOnly = true;
            this.gcChkSMS.TrueValue = "1";
            this.gcChkSMS.Width = 30;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.ReadOnly = true;
            this.gcCustID.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.MinimumWidth = 100;
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // gcCity
            // 
            this.gcCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCity.DataPropertyName = "City";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCity.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            // 
            // gcCFDate
            // 
            this.gcCFDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCFDate.DataPropertyName = "VerifiedDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.gcCFDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcCFDate.HeaderText = "C/F Date";
            this.gcCFDate.Name = "gcCFDate";
            this.gcCFDate.ReadOnly = true;
            this.gcCFDate.Width = 80;
            // 
            // gcLastTransDate
            // 
            this.gcLastTransDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLastTransDate.DataPropertyName = "LastTransDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.gcLastTransDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcLastTransDate.HeaderText = "Last Trans. Date";
            this.gcLastTransDate.Name = "gcLastTransDate";
            this.gcLastTransDate.ReadOnly = true;
            this.gcLastTransDate.Width = 80;
            // 
            // gcUdharWeight
            // 
            this.gcUdharWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharWeight.DataPropertyName = "PayNet";
            this.gcUdharWeight.HeaderText = "Udhar Weight";
            this.gcUdharWeight.Name = "gcUdharWeight";
            this.gcUdharWeight.ReadOnly = true;
            this.gcUdharWeight.Visible = false;
            this.gcUdharWeight.Width = 80;
            // 
            // gcJamaWeight
            // 
            this.gcJamaWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJamaWeight.DataPropertyName = "RecNet";
            this.gcJamaWeight.HeaderText = "Jama Weight";
            this.gcJamaWeight.Name = "gcJamaWeight";
            this.gcJamaWeight.ReadOnly = true;
            this.gcJamaWeight.Visible = false;
            this.gcJamaWeight.Width = 80;
            // 
            // gcUdharQty
            // 
            this.gcUdharQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharQty.DataPropertyName = "PayQty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUdharQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcUdharQty.HeaderText = "Udhar Qty";
            this.gcUdharQty.Name = "gcUdharQty";
            this.gcUdharQty.ReadOnly = true;
            this.gcUdharQty.Visible = false;
            this.gcUdharQty.Width = 80;
            // 
            // gcJamaQty
            // 
            this.gcJamaQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJamaQty.DataPropertyName = "RecQty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcJamaQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcJamaQty.HeaderText = "Jama Qty";
            this.gcJamaQty.Name = "gcJamaQty";
            this.gcJamaQty.ReadOnly = true;
            this.gcJamaQty.Visible = false;
            this.gcJamaQty.Width = 80;
            // 
            // gcUdharRs
            // 
            this.gcUdharRs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharRs.DataPropertyName = "PayCash";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcUdharRs.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcUdharRs.HeaderText = "Udhar Rs.";
            this.gcUdharRs.Name = "gcUdharRs";
            this.gcUdharRs.ReadOnly = true;
            this.gcUdharRs.Width = 80;
            // 
            // gcJamaRs
            // 
            this.gcJamaRs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcJamaRs.DataPropertyName = "RecCash";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcJamaRs.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcJamaRs.HeaderText = "Jama Rs";
            this.gcJamaRs.Name = "gcJamaRs";
            this.gcJamaRs.ReadOnly = true;
            this.gcJamaRs.Width = 80;
            // 
            // gcContactNo
            // 
            this.gcContactNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcContactNo.DataPropertyName = "Mobile";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcContactNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcContactNo.HeaderText = "Contact No";
            this.gcContactNo.Name = "gcContactNo";
            this.gcContactNo.ReadOnly = true;
            this.gcContactNo.Width = 95;
            // 
            // gcLastWhatsappDate
            // 
            this.gcLastWhatsappDate.DataPropertyName = "LastWhatsappDate";
            this.gcLastWhatsappDate.HeaderText = "LastWhatsappDate";
            this.gcLastWhatsappDate.Name = "gcLastWhatsappDate";
            this.gcLastWhatsappDate.ReadOnly = true;
            this.gcLastWhatsappDate.Visible = false;
            // 
            // gcPhone
            // 
            this.gcPhone.DataPropertyName = "Phone";
            this.gcPhone.HeaderText = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.ReadOnly = true;
            this.gcPhone.Visible = false;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.MinimumWidth = 25;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // gcAddNewReminder
            // 
            this.gcAddNewReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAddNewReminder.HeaderText = "";
            this.gcAddNewReminder.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcAddNewReminder.MinimumWidth = 20;
            this.gcAddNewReminder.Name = "gcAddNewReminder";
            this.gcAddNewReminder.ReadOnly = true;
            this.gcAddNewReminder.Visible = false;
            this.gcAddNewReminder.Width = 25;
            // 
            // IsChk
            // 
            this.IsChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsChk.DataPropertyName = "IsChk";
            this.IsChk.HeaderText = "IsChk";
            this.IsChk.Name = "IsChk";
            this.IsChk.ReadOnly = true;
            this.IsChk.Visible = false;
            // 
            // frmDueList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 698);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnExit);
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
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDueList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmDueList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDueList_KeyDown);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            this.pnlMultipleCity.ResumeLayout(false);
            this.pnlMultipleCity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMultipleCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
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
    }
}
