namespace FentaNia.LanvaRio
{
    partial class frmAccountSubGroup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.lblSubGroupSrch = new System.Windows.Forms.Label();
            this.cmbSubGroupSrch = new System.Windows.Forms.ComboBox();
            this.lblAccountGroupSrch = new System.Windows.Forms.Label();
            this.btnLoadMore = new System.Windows.Forms.Button();
            this.cmbStatusSrch = new System.Windows.Forms.ComboBox();
            this.lblStatusSrch = new System.Windows.Forms.Label();
            this.cmAccountGroupSrch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcAccSubGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccountGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbAccountGroup = new System.Windows.Forms.ComboBox();
            this.lblSubGroup = new System.Windows.Forms.Label();
            this.txtSubGroup = new System.Windows.Forms.TextBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblAccountGroup = new System.Windows.Forms.Label();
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
            this.pnlSearch.Controls.Add(this.lblSubGroupSrch);
            this.pnlSearch.Controls.Add(this.cmbSubGroupSrch);
            this.pnlSearch.Controls.Add(this.lblAccountGroupSrch);
            this.pnlSearch.Controls.Add(this.btnLoadMore);
            this.pnlSearch.Controls.Add(this.cmbStatusSrch);
            this.pnlSearch.Controls.Add(this.lblStatusSrch);
            this.pnlSearch.Controls.Add(this.cmAccountGroupSrch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(617, 27);
            this.pnlSearch.TabIndex = 3;
            // 
            // lblSubGroupSrch
            // 
            this.lblSubGroupSrch.AutoSize = true;
            this.lblSubGroupSrch.Location = new System.Drawing.Point(10, 67);
            this.lblSubGroupSrch.Name = "lblSubGroupSrch";
            this.lblSubGroupSrch.Size = new System.Drawing.Size(58, 13);
            this.lblSubGroupSrch.TabIndex = 301;
            this.lblSubGroupSrch.Text = "Sub Group";
            // 
            // cmbSubGroupSrch
            // 
            this.cmbSubGroupSrch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSubGroupSrch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSubGroupSrch.FormattingEnabled = true;
            this.cmbSubGroupSrch.Location = new System.Drawing.Point(139, 63);
            this.cmbSubGroupSrch.Name = "cmbSubGroupSrch";
            this.cmbSubGroupSrch.Size = new System.Drawing.Size(204, 21);
            this.cmbSubGroupSrch.TabIndex = 1;
            this.cmbSubGroupSrch.Tag = "1";
            this.cmbSubGroupSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmAccountSubGroupSrch_KeyDown);
            // 
            // lblAccountGroupSrch
            // 
            this.lblAccountGroupSrch.AutoSize = true;
            this.lblAccountGroupSrch.Location = new System.Drawing.Point(10, 37);
            this.lblAccountGroupSrch.Name = "lblAccountGroupSrch";
            this.lblAccountGroupSrch.Size = new System.Drawing.Size(79, 13);
            this.lblAccountGroupSrch.TabIndex = 0;
            this.lblAccountGroupSrch.Text = "Account Group";
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Location = new System.Drawing.Point(390, -7);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(121, 26);
            this.btnLoadMore.TabIndex = 299;
            this.btnLoadMore.Tag = "";
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.UseVisualStyleBackColor = true;
            this.btnLoadMore.Visible = false;
            // 
            // cmbStatusSrch
            // 
            this.cmbStatusSrch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbStatusSrch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatusSrch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusSrch.FormattingEnabled = true;
            this.cmbStatusSrch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cmbStatusSrch.Location = new System.Drawing.Point(408, 62);
            this.cmbStatusSrch.Name = "cmbStatusSrch";
            this.cmbStatusSrch.Size = new System.Drawing.Size(87, 21);
            this.cmbStatusSrch.TabIndex = 2;
            this.cmbStatusSrch.Tag = "2";
            this.cmbStatusSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmAccountSubGroupSrch_KeyDown);
            // 
            // lblStatusSrch
            // 
            this.lblStatusSrch.AutoSize = true;
            this.lblStatusSrch.Location = new System.Drawing.Point(349, 66);
            this.lblStatusSrch.Name = "lblStatusSrch";
            this.lblStatusSrch.Size = new System.Drawing.Size(37, 13);
            this.lblStatusSrch.TabIndex = 197;
            this.lblStatusSrch.Text = "Status";
            this.lblStatusSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmAccountGroupSrch
            // 
            this.cmAccountGroupSrch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmAccountGroupSrch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmAccountGroupSrch.FormattingEnabled = true;
            this.cmAccountGroupSrch.Location = new System.Drawing.Point(139, 33);
            this.cmAccountGroupSrch.Name = "cmAccountGroupSrch";
            this.cmAccountGroupSrch.Size = new System.Drawing.Size(204, 21);
            this.cmAccountGroupSrch.TabIndex = 0;
            this.cmAccountGroupSrch.Tag = "1";
            this.cmAccountGroupSrch.SelectedIndexChanged += new System.EventHandler(this.cmAccountGroupSrch_SelectedIndexChanged);
            this.cmAccountGroupSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmAccountSubGroupSrch_KeyDown);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcIsActive,
            this.gcAccSubGroupID,
            this.gcAccountGroup,
            this.gcSubGroup});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 90);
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
            this.grdSearch.Size = new System.Drawing.Size(591, 302);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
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
            // gcAccSubGroupID
            // 
            this.gcAccSubGroupID.DataPropertyName = "AccSubGroupID";
            this.gcAccSubGroupID.HeaderText = "AccSubGroupID";
            this.gcAccSubGroupID.Name = "gcAccSubGroupID";
            this.gcAccSubGroupID.ReadOnly = true;
            this.gcAccSubGroupID.Visible = false;
            // 
            // gcAccountGroup
            // 
            this.gcAccountGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAccountGroup.DataPropertyName = "GrpName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcAccountGroup.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcAccountGroup.HeaderText = "Account Group";
            this.gcAccountGroup.Name = "gcAccountGroup";
            this.gcAccountGroup.ReadOnly = true;
            // 
            // gcSubGroup
            // 
            this.gcSubGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubGroup.DataPropertyName = "SubGroup";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcSubGroup.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcSubGroup.HeaderText = "Sub Group";
            this.gcSubGroup.MinimumWidth = 200;
            this.gcSubGroup.Name = "gcSubGroup";
            this.gcSubGroup.ReadOnly = true;
            this.gcSubGroup.Width = 250;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(505, 60);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cmbAccountGroup);
            this.pnlMain.Controls.Add(this.lblSubGroup);
            this.pnlMain.Controls.Add(this.txtSubGroup);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.lblAccountGroup);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(617, 380);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // cmbAccountGroup
            // 
            this.cmbAccountGroup.FormattingEnabled = true;
            this.cmbAccountGroup.Location = new System.Drawing.Point(152, 20);
            this.cmbAccountGroup.Name = "cmbAccountGroup";
            this.cmbAccountGroup.Size = new System.Drawing.Size(220, 21);
            this.cmbAccountGroup.TabIndex = 0;
            // 
            // lblSubGroup
            // 
            this.lblSubGroup.AutoSize = true;
            this.lblSubGroup.Location = new System.Drawing.Point(20, 59);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(58, 13);
            this.lblSubGroup.TabIndex = 21;
            this.lblSubGroup.Text = "Sub Group";
            // 
            // txtSubGroup
            // 
            this.txtSubGroup.Location = new System.Drawing.Point(152, 55);
            this.txtSubGroup.Name = "txtSubGroup";
            this.txtSubGroup.Size = new System.Drawing.Size(220, 20);
            this.txtSubGroup.TabIndex = 1;
            this.txtSubGroup.Tag = "*";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(152, 86);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 2;
            this.chkIsActive.Tag = "";
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // lblAccountGroup
            // 
            this.lblAccountGroup.AutoSize = true;
            this.lblAccountGroup.Location = new System.Drawing.Point(20, 23);
            this.lblAccountGroup.Name = "lblAccountGroup";
            this.lblAccountGroup.Size = new System.Drawing.Size(79, 13);
            this.lblAccountGroup.TabIndex = 20;
            this.lblAccountGroup.Text = "Account Group";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(477, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(365, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 400);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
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
            this.btnExit.Location = new System.Drawing.Point(140, 404);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // frmAccountSubGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 500);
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
            this.Name = "frmAccountSubGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Load += new System.EventHandler(this.frmAccountSubGroupMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountSubGroup_KeyDown);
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
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmAccountGroupSrch;
        private System.Windows.Forms.ComboBox cmbStatusSrch;
        private System.Windows.Forms.Label lblStatusSrch;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtSubGroup;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblAccountGroup;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.ComboBox cmbAccountGroup;
        private System.Windows.Forms.Label lblSubGroup;
        private System.Windows.Forms.Label lblAccountGroupSrch;
        private System.Windows.Forms.Label lblSubGroupSrch;
        private System.Windows.Forms.ComboBox cmbSubGroupSrch;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccSubGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccountGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSubGroup;
    }
}
