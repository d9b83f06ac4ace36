namespace FentaNia.LanvaRio
{
    partial class frmProcessMaster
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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
        this.lblProcess = new System.Windows.Forms.Label();
        this.cmbStatus = new System.Windows.Forms.ComboBox();
        this.lblStatusSearch = new System.Windows.Forms.Label();
        this.cmbProcessNameSearch = new System.Windows.Forms.ComboBox();
        this.grdSearch = new System.Windows.Forms.DataGridView();
        this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
        this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
        this.gcProcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gcProcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btnSearch = new System.Windows.Forms.Button();
        this.pnlMain = new System.Windows.Forms.Panel();
        this.chkIsLabourFromSpecialRate = new System.Windows.Forms.CheckBox();
        this.cmbPer = new System.Windows.Forms.ComboBox();
        this.lblLabour = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.txtLabour = new System.Windows.Forms.TextBox();
        this.chkIsLaborInIssue = new System.Windows.Forms.CheckBox();
        this.chkIsMultipleLabor = new System.Windows.Forms.CheckBox();
        this.chkIsQty = new System.Windows.Forms.CheckBox();
        this.chkIsLessDetails = new System.Windows.Forms.CheckBox();
        this.chkCosting = new System.Windows.Forms.CheckBox();
        this.label2 = new System.Windows.Forms.Label();
        this.chkNextProcess = new System.Windows.Forms.CheckedListBox();
        this.chkIsSameItemIssueReceipt = new System.Windows.Forms.CheckBox();
        this.label1 = new System.Windows.Forms.Label();
        this.chkKarigar = new System.Windows.Forms.CheckedListBox();
        this.chkIsCombineIssueReceipt = new System.Windows.Forms.CheckBox();
        this.txtProcName = new System.Windows.Forms.TextBox();
        this.chkIsActive = new System.Windows.Forms.CheckBox();
        this.lblProcessName = new System.Windows.Forms.Label();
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
        this.pnlSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
        this.pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlSearch
        // 
        this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
        this.pnlSearch.Collapse = true;
        this.pnlSearch.Controls.Add(this.lblProcess);
        this.pnlSearch.Controls.Add(this.cmbStatus);
        this.pnlSearch.Controls.Add(this.lblStatusSearch);
        this.pnlSearch.Controls.Add(this.cmbProcessNameSearch);
        this.pnlSearch.Controls.Add(this.grdSearch);
        this.pnlSearch.Controls.Add(this.btnSearch);
        this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.pnlSearch.HeaderImage = null;
        this.pnlSearch.HeaderText = "Search";
        this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
        this.pnlSearch.Location = new System.Drawing.Point(3, 27);
        this.pnlSearch.Name = "pnlSearch";
        this.pnlSearch.Size = new System.Drawing.Size(669, 27);
        this.pnlSearch.TabIndex = 3;
        // 
        // lblProcess
        // 
        this.lblProcess.AutoSize = true;
        this.lblProcess.Location = new System.Drawing.Point(4, 37);
        this.lblProcess.Name = "lblProcess";
        this.lblProcess.Size = new System.Drawing.Size(76, 13);
        this.lblProcess.TabIndex = 0;
        this.lblProcess.Text = "Process Name";
        // 
        // cmbStatus
        // 
        this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbStatus.FormattingEnabled = true;
        this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
        this.cmbStatus.Location = new System.Drawing.Point(407, 33);
        this.cmbStatus.Name = "cmbStatus";
        this.cmbStatus.Size = new System.Drawing.Size(87, 21);
        this.cmbStatus.TabIndex = 1;
        this.cmbStatus.Tag = "2";
        this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbProcessName_KeyDown);
        // 
        // lblStatusSearch
        // 
        this.lblStatusSearch.AutoSize = true;
        this.lblStatusSearch.Location = new System.Drawing.Point(348, 37);
        this.lblStatusSearch.Name = "lblStatusSearch";
        this.lblStatusSearch.Size = new System.Drawing.Size(37, 13);
        this.lblStatusSearch.TabIndex = 197;
        this.lblStatusSearch.Text = "Status";
        this.lblStatusSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cmbProcessNameSearch
        // 
        this.cmbProcessNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cmbProcessNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbProcessNameSearch.FormattingEnabled = true;
        this.cmbProcessNameSearch.Location = new System.Drawing.Point(139, 33);
        this.cmbProcessNameSearch.Name = "cmbProcessNameSearch";
        this.cmbProcessNameSearch.Size = new System.Drawing.Size(191, 21);
        this.cmbProcessNameSearch.TabIndex = 0;
        this.cmbProcessNameSearch.Tag = "1";
        this.cmbProcessNameSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbProcessName_KeyDown);
        this.cmbProcessNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemSearch_KeyUp);
        // 
        // grdSearch
        // 
        this.grdSearch.AllowUserToAddRows = false;
        this.grdSearch.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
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
            this.gcIsActive,
            this.gcProcID,
            this.gcProcName});
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
        this.grdSearch.Location = new System.Drawing.Point(10, 63);
        this.grdSearch.MultiSelect = false;
        this.grdSearch.Name = "grdSearch";
        this.grdSearch.ReadOnly = true;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.grdSearch.RowHeadersVisible = false;
        this.grdSearch.RowHeadersWidth = 20;
        this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grdSearch.Size = new System.Drawing.Size(591, 329);
        this.grdSearch.TabIndex = 0;
        this.grdSearch.TabStop = false;
        this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
        this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
        this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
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
        // gcIsActive
        // 
        this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcIsActive.DataPropertyName = "IsActive";
        this.gcIsActive.FillWeight = 20F;
        this.gcIsActive.HeaderText = "";
        this.gcIsActive.Name = "gcIsActive";
        this.gcIsActive.ReadOnly = true;
        this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.gcIsActive.Width = 25;
        // 
        // gcProcID
        // 
        this.gcProcID.DataPropertyName = "ProcID";
        this.gcProcID.HeaderText = "ProcID";
        this.gcProcID.Name = "gcProcID";
        this.gcProcID.ReadOnly = true;
        this.gcProcID.Visible = false;
        // 
        // gcProcName
        // 
        this.gcProcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.gcProcName.DataPropertyName = "ProcName";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.gcProcName.DefaultCellStyle = dataGridViewCellStyle5;
        this.gcProcName.HeaderText = "Process Name";
        this.gcProcName.Name = "gcProcName";
        this.gcProcName.ReadOnly = true;
        // 
        // btnSearch
        // 
        this.btnSearch.Location = new System.Drawing.Point(507, 33);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(75, 23);
        this.btnSearch.TabIndex = 2;
        this.btnSearch.Tag = "3";
        this.btnSearch.Text = "Search";
        this.btnSearch.UseVisualStyleBackColor = true;
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
        this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
        // 
        // pnlMain
        // 
        this.pnlMain.Controls.Add(this.chkIsLabourFromSpecialRate);
        this.pnlMain.Controls.Add(this.cmbPer);
        this.pnlMain.Controls.Add(this.lblLabour);
        this.pnlMain.Controls.Add(this.label4);
        this.pnlMain.Controls.Add(this.txtLabour);
        this.pnlMain.Controls.Add(this.chkIsLaborInIssue);
        this.pnlMain.Controls.Add(this.chkIsMultipleLabor);
        this.pnlMain.Controls.Add(this.chkIsQty);
        this.pnlMain.Controls.Add(this.chkIsLessDetails);
        this.pnlMain.Controls.Add(this.chkCosting);
        this.pnlMain.Controls.Add(this.label2);
        this.pnlMain.Controls.Add(this.chkNextProcess);
        this.pnlMain.Controls.Add(this.chkIsSameItemIssueReceipt);
        this.pnlMain.Controls.Add(this.label1);
        this.pnlMain.Controls.Add(this.chkKarigar);
        this.pnlMain.Controls.Add(this.chkIsCombineIssueReceipt);
        this.pnlMain.Controls.Add(this.txtProcName);
        this.pnlMain.Controls.Add(this.chkIsActive);
        this.pnlMain.Controls.Add(this.lblProcessName);
        this.pnlMain.Controls.Add(this.btnCancel);
        this.pnlMain.Controls.Add(this.btnSave);
        this.pnlMain.Location = new System.Drawing.Point(3, 56);
        this.pnlMain.Name = "pnlMain";
        this.pnlMain.Size = new System.Drawing.Size(669, 483);
        this.pnlMain.TabIndex = 1;
        this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
        // 
        // chkIsLabourFromSpecialRate
        // 
        this.chkIsLabourFromSpecialRate.AutoSize = true;
        this.chkIsLabourFromSpecialRate.Location = new System.Drawing.Point(92, 383);
        this.chkIsLabourFromSpecialRate.Name = "chkIsLabourFromSpecialRate";
        this.chkIsLabourFromSpecialRate.Size = new System.Drawing.Size(150, 17);
        this.chkIsLabourFromSpecialRate.TabIndex = 12;
        this.chkIsLabourFromSpecialRate.Tag = "";
        this.chkIsLabourFromSpecialRate.Text = "Is Rate From Special Rate";
        this.chkIsLabourFromSpecialRate.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsLabourFromSpecialRate.UseVisualStyleBackColor = true;
        // 
        // cmbPer
        // 
        this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPer.FormattingEnabled = true;
        this.cmbPer.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
        this.cmbPer.Location = new System.Drawing.Point(233, 71);
        this.cmbPer.Margin = new System.Windows.Forms.Padding(2);
        this.cmbPer.Name = "cmbPer";
        this.cmbPer.Size = new System.Drawing.Size(94, 21);
        this.cmbPer.TabIndex = 2;
        this.cmbPer.Tag = "";
        // 
        // lblLabour
        // 
        this.lblLabour.AutoSize = true;
        this.lblLabour.Location = new System.Drawing.Point(11, 71);
        this.lblLabour.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblLabour.Name = "lblLabour";
        this.lblLabour.Size = new System.Drawing.Size(40, 13);
        this.lblLabour.TabIndex = 532;
        this.lblLabour.Text = "Labour";
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(207, 71);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(21, 26);
        this.label4.TabIndex = 531;
        this.label4.Text = "/";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtLabour
        // 
        this.txtLabour.Location = new System.Drawing.Point(110, 71);
        this.txtLabour.MaxLength = 10;
        this.txtLabour.Name = "txtLabour";
        this.txtLabour.Size = new System.Drawing.Size(94, 20);
        this.txtLabour.TabIndex = 1;
        this.txtLabour.Tag = "*";
        this.txtLabour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtLabour.Enter += new System.EventHandler(this.txtRate_Enter);
        this.txtLabour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
        this.txtLabour.Leave += new System.EventHandler(this.txtRate_Leave);
        // 
        // chkIsLaborInIssue
        // 
        this.chkIsLaborInIssue.AutoSize = true;
        this.chkIsLaborInIssue.Checked = true;
        this.chkIsLaborInIssue.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkIsLaborInIssue.Location = new System.Drawing.Point(210, 360);
        this.chkIsLaborInIssue.Name = "chkIsLaborInIssue";
        this.chkIsLaborInIssue.Size = new System.Drawing.Size(104, 17);
        this.chkIsLaborInIssue.TabIndex = 11;
        this.chkIsLaborInIssue.Tag = "";
        this.chkIsLaborInIssue.Text = "Is Labor In Issue";
        this.chkIsLaborInIssue.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsLaborInIssue.UseVisualStyleBackColor = true;
        // 
        // chkIsMultipleLabor
        // 
        this.chkIsMultipleLabor.AutoSize = true;
        this.chkIsMultipleLabor.Checked = true;
        this.chkIsMultipleLabor.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkIsMultipleLabor.Location = new System.Drawing.Point(210, 337);
        this.chkIsMultipleLabor.Name = "chkIsMultipleLabor";
        this.chkIsMultipleLabor.Size = new System.Drawing.Size(103, 17);
        this.chkIsMultipleLabor.TabIndex = 9;
        this.chkIsMultipleLabor.Tag = "";
        this.chkIsMultipleLabor.Text = "Is Multiple Labor";
        this.chkIsMultipleLabor.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsMultipleLabor.UseVisualStyleBackColor = true;
        // 
        // chkIsQty
        // 
        this.chkIsQty.AutoSize = true;
        this.chkIsQty.Checked = true;
        this.chkIsQty.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkIsQty.Location = new System.Drawing.Point(210, 312);
        this.chkIsQty.Name = "chkIsQty";
        this.chkIsQty.Size = new System.Drawing.Size(53, 17);
        this.chkIsQty.TabIndex = 7;
        this.chkIsQty.Tag = "";
        this.chkIsQty.Text = "Is Qty";
        this.chkIsQty.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsQty.UseVisualStyleBackColor = true;
        // 
        // chkIsLessDetails
        // 
        this.chkIsLessDetails.AutoSize = true;
        this.chkIsLessDetails.Checked = true;
        this.chkIsLessDetails.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkIsLessDetails.Location = new System.Drawing.Point(92, 337);
        this.chkIsLessDetails.Name = "chkIsLessDetails";
        this.chkIsLessDetails.Size = new System.Drawing.Size(94, 17);
        this.chkIsLessDetails.TabIndex = 8;
        this.chkIsLessDetails.Tag = "";
        this.chkIsLessDetails.Text = "Is Less Details";
        this.chkIsLessDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsLessDetails.UseVisualStyleBackColor = true;
        // 
        // chkCosting
        // 
        this.chkCosting.AutoSize = true;
        this.chkCosting.Location = new System.Drawing.Point(92, 315);
        this.chkCosting.Name = "chkCosting";
        this.chkCosting.Size = new System.Drawing.Size(72, 17);
        this.chkCosting.TabIndex = 6;
        this.chkCosting.Tag = "";
        this.chkCosting.Text = "Is Costing";
        this.chkCosting.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkCosting.UseVisualStyleBackColor = true;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(330, 119);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(70, 13);
        this.label2.TabIndex = 519;
        this.label2.Text = "Next Process";
        // 
        // chkNextProcess
        // 
        this.chkNextProcess.FormattingEnabled = true;
        this.chkNextProcess.Location = new System.Drawing.Point(429, 119);
        this.chkNextProcess.Name = "chkNextProcess";
        this.chkNextProcess.ScrollAlwaysVisible = true;
        this.chkNextProcess.Size = new System.Drawing.Size(220, 124);
        this.chkNextProcess.TabIndex = 13;
        // 
        // chkIsSameItemIssueReceipt
        // 
        this.chkIsSameItemIssueReceipt.AutoSize = true;
        this.chkIsSameItemIssueReceipt.Location = new System.Drawing.Point(92, 288);
        this.chkIsSameItemIssueReceipt.Name = "chkIsSameItemIssueReceipt";
        this.chkIsSameItemIssueReceipt.Size = new System.Drawing.Size(155, 17);
        this.chkIsSameItemIssueReceipt.TabIndex = 5;
        this.chkIsSameItemIssueReceipt.Tag = "";
        this.chkIsSameItemIssueReceipt.Text = "Is Same Item Issue Receipt";
        this.chkIsSameItemIssueReceipt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsSameItemIssueReceipt.UseVisualStyleBackColor = true;
        this.chkIsSameItemIssueReceipt.CheckedChanged += new System.EventHandler(this.chkIsSameItemIssueReceipt_CheckedChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(11, 118);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(45, 13);
        this.label1.TabIndex = 517;
        this.label1.Text = "Karigars";
        // 
        // chkKarigar
        // 
        this.chkKarigar.FormattingEnabled = true;
        this.chkKarigar.Location = new System.Drawing.Point(89, 118);
        this.chkKarigar.Name = "chkKarigar";
        this.chkKarigar.ScrollAlwaysVisible = true;
        this.chkKarigar.Size = new System.Drawing.Size(220, 124);
        this.chkKarigar.TabIndex = 3;
        // 
        // chkIsCombineIssueReceipt
        // 
        this.chkIsCombineIssueReceipt.AutoSize = true;
        this.chkIsCombineIssueReceipt.Location = new System.Drawing.Point(92, 262);
        this.chkIsCombineIssueReceipt.Name = "chkIsCombineIssueReceipt";
        this.chkIsCombineIssueReceipt.Size = new System.Drawing.Size(201, 17);
        this.chkIsCombineIssueReceipt.TabIndex = 4;
        this.chkIsCombineIssueReceipt.Tag = "";
        this.chkIsCombineIssueReceipt.Text = "Is Combine Screen For Issue Receipt";
        this.chkIsCombineIssueReceipt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsCombineIssueReceipt.UseVisualStyleBackColor = true;
        // 
        // txtProcName
        // 
        this.txtProcName.Location = new System.Drawing.Point(110, 31);
        this.txtProcName.Name = "txtProcName";
        this.txtProcName.Size = new System.Drawing.Size(220, 20);
        this.txtProcName.TabIndex = 0;
        this.txtProcName.Tag = "!";
        // 
        // chkIsActive
        // 
        this.chkIsActive.AutoSize = true;
        this.chkIsActive.Location = new System.Drawing.Point(92, 360);
        this.chkIsActive.Name = "chkIsActive";
        this.chkIsActive.Size = new System.Drawing.Size(67, 17);
        this.chkIsActive.TabIndex = 10;
        this.chkIsActive.Tag = "";
        this.chkIsActive.Text = "Is Active";
        this.chkIsActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.chkIsActive.UseVisualStyleBackColor = true;
        this.chkIsActive.CheckedChanged += new System.EventHandler(this.chkIsActive_CheckedChanged);
        // 
        // lblProcessName
        // 
        this.lblProcessName.AutoSize = true;
        this.lblProcessName.Location = new System.Drawing.Point(7, 35);
        this.lblProcessName.Name = "lblProcessName";
        this.lblProcessName.Size = new System.Drawing.Size(76, 13);
        this.lblProcessName.TabIndex = 20;
        this.lblProcessName.Text = "Process Name";
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(477, 440);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(95, 23);
        this.btnCancel.TabIndex = 15;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnSave
        // 
        this.btnSave.Location = new System.Drawing.Point(365, 444);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(95, 23);
        this.btnSave.TabIndex = 14;
        this.btnSave.Text = "Save";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnAddNew
        // 
        this.btnAddNew.Location = new System.Drawing.Point(31, 500);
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
        this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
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
        this.btnExit.Location = new System.Drawing.Point(140, 504);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(95, 21);
        this.btnExit.TabIndex = 2;
        this.btnExit.Text = "Exit";
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
        // 
        // frmProcessMaster
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(681, 547);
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
        this.Name = "frmProcessMaster";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "frmItem2GroupMgmt";
        this.Load += new System.EventHandler(this.frmProcessMgmt_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProcess_KeyDown);
        this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmProcess_KeyPress);
        this.pnlSearch.ResumeLayout(false);
        this.pnlSearch.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
        this.pnlMain.ResumeLayout(false);
        this.pnlMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

        }

        #endregion
    }
}
