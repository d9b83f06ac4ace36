namespace FentaNia.LanvaRio
{
    partial class frmUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUser));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cStatusSearch = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cUserSearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcResetpass = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lVehNoSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.cmbUserType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabDetails = new System.Windows.Forms.TabControl();
            this.tpUserRights = new System.Windows.Forms.TabPage();
            this.chkCheckAllModule = new System.Windows.Forms.CheckBox();
            this.grdRights = new System.Windows.Forms.DataGridView();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.cmbModName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabProWidget = new System.Windows.Forms.TabPage();
            this.clbWidgetList = new System.Windows.Forms.CheckedListBox();
            this.tbCompanyRights = new System.Windows.Forms.TabPage();
            this.grdCompanyList = new System.Windows.Forms.DataGridView();
            this.gcIsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUserRights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWidgetRights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbContactMapping = new System.Windows.Forms.TabPage();
            this.chkCompanyListCM = new System.Windows.Forms.CheckedListBox();
            this.grdContacts = new System.Windows.Forms.DataGridView();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAccTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.chkCheckAllContact = new System.Windows.Forms.CheckBox();
            this.tabMacDetail = new System.Windows.Forms.TabPage();
            this.clbMacList = new System.Windows.Forms.CheckedListBox();
            this.tbBranchList = new System.Windows.Forms.TabPage();
            this.chkCompanyList = new System.Windows.Forms.CheckedListBox();
            this.txtCpass = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.cmbCompanyName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFullName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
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
            this.tabDetails.SuspendLayout();
            this.tpUserRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRights)).BeginInit();
            this.tabProWidget.SuspendLayout();
            this.tbCompanyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyList)).BeginInit();
            this.tbContactMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts)).BeginInit();
            this.tabMacDetail.SuspendLayout();
            this.tbBranchList.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.cStatusSearch);
            this.pnlSearch.Controls.Add(this.label18);
            this.pnlSearch.Controls.Add(this.cUserSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lVehNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(863, 27);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            this.pnlSearch.Enter += new System.EventHandler(this.pnlSearch_Enter_1);
            this.pnlSearch.Leave += new System.EventHandler(this.pnlSearch_Leave_1);
            // 
            // cStatusSearch
            // 
            this.cStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cStatusSearch.FormattingEnabled = true;
            this.cStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cStatusSearch.Location = new System.Drawing.Point(570, 33);
            this.cStatusSearch.Name = "cStatusSearch";
            this.cStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cStatusSearch.TabIndex = 1;
            this.cStatusSearch.Tag = "2";
            this.cStatusSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStatusSearch_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(497, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "Status";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cUserSearch
            // 
            this.cUserSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cUserSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cUserSearch.FormattingEnabled = true;
            this.cUserSearch.Location = new System.Drawing.Point(152, 33);
            this.cUserSearch.Name = "cUserSearch";
            this.cUserSearch.Size = new System.Drawing.Size(282, 21);
            this.cUserSearch.TabIndex = 0;
            this.cUserSearch.Tag = "1";
            this.cUserSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cUserSearch_KeyDown);
            this.cUserSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cUserSearch_KeyPress);
            this.cUserSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cUserSearch_KeyUp);
            this.cUserSearch.Leave += new System.EventHandler(this.ComboSearch_KeyLeave);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            this.gcUserID,
            this.gcIsActive,
            this.gcResourceName,
            this.gcUserName,
            this.gcMobileNo,
            this.gcCompanyName,
            this.gcResetpass});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 62);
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
            this.grdSearch.Size = new System.Drawing.Size(837, 326);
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
            this.gcEdit.Image = ((System.Drawing.Image)(resources.GetObject("gcEdit.Image")));
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            // 
            // gcUserID
            // 
            this.gcUserID.DataPropertyName = "UserID";
            this.gcUserID.HeaderText = "UserID";
            this.gcUserID.Name = "gcUserID";
            this.gcUserID.ReadOnly = true;
            this.gcUserID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcUserID.Visible = false;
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
            // gcResourceName
            // 
            this.gcResourceName.DataPropertyName = "FullName";
            this.gcResourceName.FillWeight = 112.2449F;
            this.gcResourceName.HeaderText = "Full Name";
            this.gcResourceName.Name = "gcResourceName";
            this.gcResourceName.ReadOnly = true;
            // 
            // gcUserName
            // 
            this.gcUserName.DataPropertyName = "UserName";
            this.gcUserName.FillWeight = 112.2449F;
            this.gcUserName.HeaderText = "User Name";
            this.gcUserName.Name = "gcUserName";
            this.gcUserName.ReadOnly = true;
            // 
            // gcMobileNo
            // 
            this.gcMobileNo.DataPropertyName = "MobileNo";
            this.gcMobileNo.FillWeight = 112.2449F;
            this.gcMobileNo.HeaderText = "Mobile No.";
            this.gcMobileNo.Name = "gcMobileNo";
            this.gcMobileNo.ReadOnly = true;
            // 
            // gcCompanyName
            // 
            this.gcCompanyName.DataPropertyName = "CompName";
            this.gcCompanyName.FillWeight = 112.2449F;
            this.gcCompanyName.HeaderText = "Company Name";
            this.gcCompanyName.Name = "gcCompanyName";
            this.gcCompanyName.ReadOnly = true;
            // 
            // gcResetpass
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcResetpass.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcResetpass.FillWeight = 51.02041F;
            this.gcResetpass.HeaderText = "Reset Password";
            this.gcResetpass.Name = "gcResetpass";
            this.gcResetpass.ReadOnly = true;
            this.gcResetpass.Text = "Reset";
            this.gcResetpass.UseColumnTextForButtonValue = true;
            this.gcResetpass.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(750, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover);
            // 
            // lVehNoSearch
            // 
            this.lVehNoSearch.AutoSize = true;
            this.lVehNoSearch.Location = new System.Drawing.Point(10, 37);
            this.lVehNoSearch.Name = "lVehNoSearch";
            this.lVehNoSearch.Size = new System.Drawing.Size(54, 13);
            this.lVehNoSearch.TabIndex = 106;
            this.lVehNoSearch.Tag = "";
            this.lVehNoSearch.Text = "Full Name";
            this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtComment);
            this.pnlMain.Controls.Add(this.lblComment);
            this.pnlMain.Controls.Add(this.cmbUserType);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.tabDetails);
            this.pnlMain.Controls.Add(this.txtCpass);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.cmbCompanyName);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.txtFullName);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.txtUserName);
            this.pnlMain.Controls.Add(this.txtPassword);
            this.pnlMain.Controls.Add(this.txtMobileNo);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(863, 498);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtComment.Location = new System.Drawing.Point(617, 95);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(183, 46);
            this.txtComment.TabIndex = 246;
            this.txtComment.Visible = false;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(440, 97);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(51, 13);
            this.lblComment.TabIndex = 245;
            this.lblComment.Tag = "";
            this.lblComment.Text = "Comment";
            this.lblComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblComment.Visible = false;
            // 
            // cmbUserType
            // 
            this.cmbUserType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUserType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserType.FormattingEnabled = true;
            this.cmbUserType.Location = new System.Drawing.Point(164, 7);
            this.cmbUserType.Name = "cmbUserType";
            this.cmbUserType.Size = new System.Drawing.Size(184, 21);
            this.cmbUserType.TabIndex = 0;
            this.cmbUserType.Tag = "!";
            this.cmbUserType.SelectedIndexChanged += new System.EventHandler(this.cmbUserType_SelectedIndexChanged);
            this.cmbUserType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUserType_KeyPress);
            this.cmbUserType.Leave += new System.EventHandler(this.cmbUserType_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 243;
            this.label11.Text = "User Type";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabDetails
            // 
            this.tabDetails.Controls.Add(this.tpUserRights);
            this.tabDetails.Controls.Add(this.tabProWidget);
            this.tabDetails.Controls.Add(this.tbCompanyRights);
            this.tabDetails.Controls.Add(this.tbContactMapping);
            this.tabDetails.Controls.Add(this.tabMacDetail);
            this.tabDetails.Controls.Add(this.tbBranchList);
            this.tabDetails.Location = new System.Drawing.Point(11, 146);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedIndex = 0;
            this.tabDetails.Size = new System.Drawing.Size(839, 312);
            this.tabDetails.TabIndex = 8;
            this.tabDetails.TabStop = false;
            this.tabDetails.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabDetails_KeyPress);
            // 
            // tpUserRights
            // 
            this.tpUserRights.Controls.Add(this.chkCheckAllModule);
            this.tpUserRights.Controls.Add(this.grdRights);
            this.tpUserRights.Controls.Add(this.chkAll);
            this.tpUserRights.Controls.Add(this.cmbModName);
            this.tpUserRights.Controls.Add(this.label3);
            this.tpUserRights.Location = new System.Drawing.Point(4, 22);
            this.tpUserRights.Name = "tpUserRights";
            this.tpUserRights.Size = new System.Drawing.Size(831, 286);
            this.tpUserRights.TabIndex = 4;
            this.tpUserRights.Text = "User Rights";
            this.tpUserRights.UseVisualStyleBackColor = true;
            // 
            // chkCheckAllModule
            // 
            this.chkCheckAllModule.AutoSize = true;
            this.chkCheckAllModule.Location = new System.Drawing.Point(614, 14);
            this.chkCheckAllModule.Name = "chkCheckAllModule";
            this.chkCheckAllModule.Size = new System.Drawing.Size(135, 17);
            this.chkCheckAllModule.TabIndex = 117;
            this.chkCheckAllModule.Text = "Check All In All Module";
            this.chkCheckAllModule.UseVisualStyleBackColor = true;
            this.chkCheckAllModule.CheckedChanged += new System.EventHandler(this.chkCheckAllModule_CheckedChanged);
            // 
            // grdRights
            // 
            this.grdRights.AllowUserToAddRows = false;
            this.grdRights.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRights.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdRights.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRights.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdRights.Location = new System.Drawing.Point(13, 39);
            this.grdRights.Name = "grdRights";
            this.grdRights.RowHeadersWidth = 10;
            this.grdRights.Size = new System.Drawing.Size(805, 238);
            this.grdRights.TabIndex = 115;
            this.grdRights.TabStop = false;
            this.grdRights.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRights_CellContentClick);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(338, 14);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(166, 17);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "Check All In Selected Module";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged_1);
            this.chkAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkAll_KeyPress);
            // 
            // cmbModName
            // 
            this.cmbModName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbModName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbModName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModName.FormattingEnabled = true;
            this.cmbModName.Location = new System.Drawing.Point(147, 11);
            this.cmbModName.Name = "cmbModName";
            this.cmbModName.Size = new System.Drawing.Size(172, 21);
            this.cmbModName.TabIndex = 0;
            this.cmbModName.SelectedIndexChanged += new System.EventHandler(this.cmbModName_SelectedIndexChanged);
            this.cmbModName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbModName_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 116;
            this.label3.Text = "Module Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabProWidget
            // 
            this.tabProWidget.Controls.Add(this.clbWidgetList);
            this.tabProWidget.Location = new System.Drawing.Point(4, 22);
            this.tabProWidget.Name = "tabProWidget";
            this.tabProWidget.Padding = new System.Windows.Forms.Padding(3);
            this.tabProWidget.Size = new System.Drawing.Size(831, 286);
            this.tabProWidget.TabIndex = 5;
            this.tabProWidget.Text = "Widgets";
            this.tabProWidget.UseVisualStyleBackColor = true;
            this.tabProWidget.Click += new System.EventHandler(this.tabWidget_Click);
            // 
            // clbWidgetList
            // 
            this.clbWidgetList.CheckOnClick = true;
            this.clbWidgetList.FormattingEnabled = true;
            this.clbWidgetList.Location = new System.Drawing.Point(6, 5);
            this.clbWidgetList.Name = "clbWidgetList";
            this.clbWidgetList.Size = new System.Drawing.Size(817, 274);
            this.clbWidgetList.TabIndex = 3;
            // 
            // tbCompanyRights
            // 
            this.tbCompanyRights.Controls.Add(this.grdCompanyList);
            this.tbCompanyRights.Location = new System.Drawing.Point(4, 22);
            this.tbCompanyRights.Name = "tbCompanyRights";
            this.tbCompanyRights.Padding = new System.Windows.Forms.Padding(3);
            this.tbCompanyRights.Size = new System.Drawing.Size(831, 286);
            this.tbCompanyRights.TabIndex = 6;
            this.tbCompanyRights.Text = "Company Rights";
            this.tbCompanyRights.UseVisualStyleBackColor = true;
            // 
            // grdCompanyList
            // 
            this.grdCompanyList.AllowUserToAddRows = false;
            this.grdCompanyList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompanyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdCompanyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdCompanyList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsChecked,
            this.gcCompID,
            this.gcCompName,
            this.gcUserRights,
            this.gcWidgetRights});
            this.grdCompanyList.Location = new System.Drawing.Point(12, 17);
            this.grdCompanyList.Name = "grdCompanyList";
            this.grdCompanyList.RowHeadersVisible = false;
            this.grdCompanyList.RowHeadersWidth = 10;
            this.grdCompanyList.Size = new System.Drawing.Size(338, 257);
            this.grdCompanyList.TabIndex = 117;
            // 
            // gcIsChecked
            // 
            this.gcIsChecked.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsChecked.DataPropertyName = "IsChecked";
            this.gcIsChecked.FalseValue = "0";
            this.gcIsChecked.HeaderText = "";
            this.gcIsChecked.Name = "gcIsChecked";
            this.gcIsChecked.TrueValue = "1";
            this.gcIsChecked.Width = 40;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "CompID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.Visible = false;
            // 
            // gcCompName
            // 
            this.gcCompName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCompName.DataPropertyName = "CompanyName";
            this.gcCompName.HeaderText = "Company Name";
            this.gcCompName.Name = "gcCompName";
            this.gcCompName.ReadOnly = true;
            // 
            // gcUserRights
            // 
            this.gcUserRights.DataPropertyName = "UserRights";
            this.gcUserRights.HeaderText = "UserRights";
            this.gcUserRights.Name = "gcUserRights";
            this.gcUserRights.Visible = false;
            // 
            // gcWidgetRights
            // 
            this.gcWidgetRights.DataPropertyName = "WidgetRights";
            this.gcWidgetRights.HeaderText = "WidgetRights";
            this.gcWidgetRights.Name = "gcWidgetRights";
            this.gcWidgetRights.Visible = false;
            // 
            // tbContactMapping
            // 
            this.tbContactMapping.Controls.Add(this.chkCompanyListCM);
            this.tbContactMapping.Controls.Add(this.grdContacts);
            this.tbContactMapping.Controls.Add(this.cmbAccountType);
            this.tbContactMapping.Controls.Add(this.chkCheckAllContact);
            this.tbContactMapping.Location = new System.Drawing.Point(4, 22);
            this.tbContactMapping.Name = "tbContactMapping";
            this.tbContactMapping.Padding = new System.Windows.Forms.Padding(3);
            this.tbContactMapping.Size = new System.Drawing.Size(831, 286);
            this.tbContactMapping.TabIndex = 7;
            this.tbContactMapping.Text = "Contact Mapping";
            this.tbContactMapping.UseVisualStyleBackColor = true;
            // 
            // chkCompanyListCM
            // 
            this.chkCompanyListCM.CheckOnClick = true;
            this.chkCompanyListCM.FormattingEnabled = true;
            this.chkCompanyListCM.Location = new System.Drawing.Point(379, 6);
            this.chkCompanyListCM.Name = "chkCompanyListCM";
            this.chkCompanyListCM.Size = new System.Drawing.Size(371, 274);
            this.chkCompanyListCM.TabIndex = 520;
            this.chkCompanyListCM.SelectedValueChanged += new System.EventHandler(this.chkCompanyListCM_SelectedValueChanged);
            // 
            // grdContacts
            // 
            this.grdContacts.AllowUserToAddRows = false;
            this.grdContacts.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdContacts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdContacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCustName,
            this.gcCustID,
            this.gcAccTypeID,
            this.gcIsShow});
            this.grdContacts.Location = new System.Drawing.Point(6, 42);
            this.grdContacts.Name = "grdContacts";
            this.grdContacts.RowHeadersVisible = false;
            this.grdContacts.Size = new System.Drawing.Size(368, 238);
            this.grdContacts.TabIndex = 519;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.Visible = false;
            // 
            // gcAccTypeID
            // 
            this.gcAccTypeID.DataPropertyName = "AccTypeID";
            this.gcAccTypeID.HeaderText = "AccTypeID";
            this.gcAccTypeID.Name = "gcAccTypeID";
            this.gcAccTypeID.Visible = false;
            // 
            // gcIsShow
            // 
            this.gcIsShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsShow.DataPropertyName = "IsShow";
            this.gcIsShow.FalseValue = "0";
            this.gcIsShow.HeaderText = "";
            this.gcIsShow.Name = "gcIsShow";
            this.gcIsShow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcIsShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcIsShow.TrueValue = "1";
            this.gcIsShow.Width = 25;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.Location = new System.Drawing.Point(9, 11);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(313, 21);
            this.cmbAccountType.TabIndex = 518;
            this.cmbAccountType.SelectedIndexChanged += new System.EventHandler(this.cmbAccountType_SelectedIndexChanged);
            // 
            // chkCheckAllContact
            // 
            this.chkCheckAllContact.AutoSize = true;
            this.chkCheckAllContact.Location = new System.Drawing.Point(334, 16);
            this.chkCheckAllContact.Name = "chkCheckAllContact";
            this.chkCheckAllContact.Size = new System.Drawing.Size(15, 14);
            this.chkCheckAllContact.TabIndex = 517;
            this.chkCheckAllContact.UseVisualStyleBackColor = true;
            this.chkCheckAllContact.CheckedChanged += new System.EventHandler(this.chkCheckAllContact_CheckedChanged);
            // 
            // tabMacDetail
            // 
            this.tabMacDetail.Controls.Add(this.clbMacList);
            this.tabMacDetail.Location = new System.Drawing.Point(4, 22);
            this.tabMacDetail.Name = "tabMacDetail";
            this.tabMacDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabMacDetail.Size = new System.Drawing.Size(831, 286);
            this.tabMacDetail.TabIndex = 8;
            this.tabMacDetail.Text = "Mac Address";
            this.tabMacDetail.UseVisualStyleBackColor = true;
            // 
            // clbMacList
            // 
            this.clbMacList.CheckOnClick = true;
            this.clbMacList.FormattingEnabled = true;
            this.clbMacList.Location = new System.Drawing.Point(7, 7);
            this.clbMacList.Name = "clbMacList";
            this.clbMacList.Size = new System.Drawing.Size(817, 274);
            this.clbMacList.TabIndex = 4;
            // 
            // tbBranchList
            // 
            this.tbBranchList.Controls.Add(this.chkCompanyList);
            this.tbBranchList.Location = new System.Drawing.Point(4, 22);
            this.tbBranchList.Name = "tbBranchList";
            this.tbBranchList.Padding = new System.Windows.Forms.Padding(3);
            this.tbBranchList.Size = new System.Drawing.Size(831, 286);
            this.tbBranchList.TabIndex = 9;
            this.tbBranchList.Text = "Branch List";
            this.tbBranchList.UseVisualStyleBackColor = true;
            // 
            // chkCompanyList
            // 
            this.chkCompanyList.CheckOnClick = true;
            this.chkCompanyList.FormattingEnabled = true;
            this.chkCompanyList.Location = new System.Drawing.Point(7, 6);
            this.chkCompanyList.Name = "chkCompanyList";
            this.chkCompanyList.Size = new System.Drawing.Size(371, 274);
            this.chkCompanyList.TabIndex = 5;
            // 
            // txtCpass
            // 
            this.txtCpass.Location = new System.Drawing.Point(617, 65);
            this.txtCpass.MaxLength = 30;
            this.txtCpass.Name = "txtCpass";
            this.txtCpass.Size = new System.Drawing.Size(183, 20);
            this.txtCpass.TabIndex = 6;
            this.txtCpass.Tag = "*!";
            this.txtCpass.UseSystemPasswordChar = true;
            this.txtCpass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpass_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 240;
            this.label2.Tag = "";
            this.label2.Text = "Confirm Password";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Location = new System.Drawing.Point(164, 123);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(56, 17);
            this.chkIsActive.TabIndex = 7;
            this.chkIsActive.Tag = "!";
            this.chkIsActive.Text = "Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            this.chkIsActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkIsActive_KeyPress);
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.FormattingEnabled = true;
            this.cmbCompanyName.Location = new System.Drawing.Point(164, 37);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(184, 21);
            this.cmbCompanyName.TabIndex = 1;
            this.cmbCompanyName.Tag = "!";
            this.cmbCompanyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCompanyName_KeyPress);
            this.cmbCompanyName.Leave += new System.EventHandler(this.cmbCompanyName_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 236;
            this.label4.Tag = "";
            this.label4.Text = "Company";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFullName
            // 
            this.txtFullName.Location = new System.Drawing.Point(164, 65);
            this.txtFullName.MaxLength = 30;
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(183, 20);
            this.txtFullName.TabIndex = 2;
            this.txtFullName.Tag = "*!";
            this.txtFullName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFullName_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 235;
            this.label1.Tag = "";
            this.label1.Text = "Full Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(617, 7);
            this.txtUserName.MaxLength = 30;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(183, 20);
            this.txtUserName.TabIndex = 4;
            this.txtUserName.Tag = "*!";
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserName_KeyPress);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(617, 37);
            this.txtPassword.MaxLength = 30;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(183, 20);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.Tag = "*!";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(164, 93);
            this.txtMobileNo.MaxLength = 10;
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(183, 20);
            this.txtMobileNo.TabIndex = 3;
            this.txtMobileNo.Tag = "*!";
            this.txtMobileNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobileNo_KeyPress);
            this.txtMobileNo.Leave += new System.EventHandler(this.txtMobileNo_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(440, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 231;
            this.label7.Tag = "";
            this.label7.Text = "Password";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(440, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 230;
            this.label6.Tag = "";
            this.label6.Text = "User Name";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 229;
            this.label5.Tag = "";
            this.label5.Text = "Mobile No";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(701, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(605, 464);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 529);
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
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(364, 527);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 570);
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
            this.Name = "frmUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUserMgmt";
            this.Load += new System.EventHandler(this.frmUserMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUser_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmUser_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.tpUserRights.ResumeLayout(false);
            this.tpUserRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRights)).EndInit();
            this.tabProWidget.ResumeLayout(false);
            this.tbCompanyRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyList)).EndInit();
            this.tbContactMapping.ResumeLayout(false);
            this.tbContactMapping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts)).EndInit();
            this.tabMacDetail.ResumeLayout(false);
            this.tbBranchList.ResumeLayout(false);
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
        private System.Windows.Forms.Label lVehNoSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cUserSearch;
        private System.Windows.Forms.ComboBox cStatusSearch;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFullName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCompanyName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.TextBox txtCpass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabDetails;
        private System.Windows.Forms.TabPage tpUserRights;
        private System.Windows.Forms.DataGridView grdRights;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.ComboBox cmbModName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbUserType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkCheckAllModule;
        private System.Windows.Forms.TabPage tabProWidget;
        private System.Windows.Forms.CheckedListBox clbWidgetList;
        private System.Windows.Forms.TabPage tbCompanyRights;
        private System.Windows.Forms.DataGridView grdCompanyList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUserRights;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWidgetRights;
        private System.Windows.Forms.TabPage tbContactMapping;
        private System.Windows.Forms.CheckBox chkCheckAllContact;
        private System.Windows.Forms.DataGridView grdContacts;
        private System.Windows.Forms.TabPage tabMacDetail;
        private System.Windows.Forms.CheckedListBox clbMacList;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUserID;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcResourceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMobileNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompanyName;
        private System.Windows.Forms.DataGridViewButtonColumn gcResetpass;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.TabPage tbBranchList;
        private System.Windows.Forms.CheckedListBox chkCompanyList;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAccTypeID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsShow;
        private System.Windows.Forms.CheckedListBox chkCompanyListCM;
    }
}
