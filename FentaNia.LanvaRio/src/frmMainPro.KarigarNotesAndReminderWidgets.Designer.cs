namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainPro));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // btnKarigarUdhar
            // 
            this.btnKarigarUdhar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarUdhar.ForeColor = System.Drawing.Color.White;
            this.btnKarigarUdhar.Image = ((System.Drawing.Image)(resources.GetObject("btnKarigarUdhar.Image")));
            this.btnKarigarUdhar.Location = new System.Drawing.Point(154, 103);
            this.btnKarigarUdhar.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarUdhar.Name = "btnKarigarUdhar";
            this.btnKarigarUdhar.Size = new System.Drawing.Size(70, 51);
            this.btnKarigarUdhar.TabIndex = 160;
            this.btnKarigarUdhar.Tag = "17";
            this.btnKarigarUdhar.Text = "Udhar";
            this.btnKarigarUdhar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarUdhar.UseVisualStyleBackColor = false;
            this.btnKarigarUdhar.Click += new System.EventHandler(this.btnUdhar_Click);
            // 
            // btnKarigarJama
            // 
            this.btnKarigarJama.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarJama.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKarigarJama.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarJama.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarJama.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarJama.ForeColor = System.Drawing.Color.White;
            this.btnKarigarJama.Image = ((System.Drawing.Image)(resources.GetObject("btnKarigarJama.Image")));
            this.btnKarigarJama.Location = new System.Drawing.Point(224, 103);
            this.btnKarigarJama.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarJama.Name = "btnKarigarJama";
            this.btnKarigarJama.Size = new System.Drawing.Size(70, 51);
            this.btnKarigarJama.TabIndex = 161;
            this.btnKarigarJama.Tag = "30";
            this.btnKarigarJama.Text = "Jama";
            this.btnKarigarJama.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarJama.UseVisualStyleBackColor = false;
            this.btnKarigarJama.Click += new System.EventHandler(this.btnJama_Click);
            // 
            // cmbKarigarName
            // 
            this.cmbKarigarName.FormattingEnabled = true;
            this.cmbKarigarName.Location = new System.Drawing.Point(195, 2);
            this.cmbKarigarName.Name = "cmbKarigarName";
            this.cmbKarigarName.Size = new System.Drawing.Size(117, 21);
            this.cmbKarigarName.TabIndex = 2;
            this.cmbKarigarName.SelectedIndexChanged += new System.EventHandler(this.cmbKarigarName_SelectedIndexChanged);
            this.cmbKarigarName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKarigarName_KeyDown);
            this.cmbKarigarName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKarigarName_KeyPress);
            this.cmbKarigarName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbKarigarName.Leave += new System.EventHandler(this.cmbKarigarName_Leave);
            // 
            // pnlKarigarIssue
            // 
            this.pnlKarigarIssue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKarigarIssue.Controls.Add(this.imgKarigarIssue);
            this.pnlKarigarIssue.Controls.Add(this.pnlSubKarigar);
            this.pnlKarigarIssue.Controls.Add(this.lblProcessIssueReceipt);
            this.pnlKarigarIssue.Location = new System.Drawing.Point(355, 138);
            this.pnlKarigarIssue.Name = "pnlKarigarIssue";
            this.pnlKarigarIssue.Size = new System.Drawing.Size(342, 186);
            this.pnlKarigarIssue.TabIndex = 89;
            this.pnlKarigarIssue.Tag = "4";
            this.pnlKarigarIssue.Visible = false;
            this.pnlKarigarIssue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // imgKarigarIssue
            // 
            this.imgKarigarIssue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgKarigarIssue.BackgroundImage")));
            this.imgKarigarIssue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgKarigarIssue.Image = ((System.Drawing.Image)(resources.GetObject("imgKarigarIssue.Image")));
            this.imgKarigarIssue.Location = new System.Drawing.Point(320, 0);
            this.imgKarigarIssue.Margin = new System.Windows.Forms.Padding(0);
            this.imgKarigarIssue.Name = "imgKarigarIssue";
            this.imgKarigarIssue.Size = new System.Drawing.Size(23, 19);
            this.imgKarigarIssue.TabIndex = 58;
            this.imgKarigarIssue.TabStop = false;
            this.imgKarigarIssue.Click += new System.EventHandler(this.imgKarigarIssue_Click);
            // 
            // lblProcessIssueReceipt
            // 
            this.lblProcessIssueReceipt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessIssueReceipt.ForeColor = System.Drawing.Color.White;
            this.lblProcessIssueReceipt.Image = ((System.Drawing.Image)(resources.GetObject("lblProcessIssueReceipt.Image")));
            this.lblProcessIssueReceipt.Location = new System.Drawing.Point(0, 0);
            this.lblProcessIssueReceipt.Name = "lblProcessIssueReceipt";
            this.lblProcessIssueReceipt.Size = new System.Drawing.Size(345, 20);
            this.lblProcessIssueReceipt.TabIndex = 64;
            this.lblProcessIssueReceipt.Text = "Process Issue/Receipt";
            this.lblProcessIssueReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubNotes
            // 
            this.pnlSubNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.pnlSubNotes.Controls.Add(this.btnCancel);
            this.pnlSubNotes.Controls.Add(this.btnSave);
            this.pnlSubNotes.Controls.Add(this.txtNote);
            this.pnlSubNotes.Location = new System.Drawing.Point(1, 22);
            this.pnlSubNotes.Name = "pnlSubNotes";
            this.pnlSubNotes.Size = new System.Drawing.Size(337, 76);
            this.pnlSubNotes.TabIndex = 136;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(266, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 23);
            this.btnCancel.TabIndex = 227;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnAddUnlike_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnAddUnlike_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(266, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 23);
            this.btnSave.TabIndex = 226;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAddLike_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnAddLike_MouseHover);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtNote.Location = new System.Drawing.Point(7, 6);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(231, 62);
            this.txtNote.TabIndex = 6;
            this.txtNote.Tag = "*";
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // pnlNotes
            // 
            this.pnlNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNotes.Controls.Add(this.imgNotes);
            this.pnlNotes.Controls.Add(this.pnlSubNotes);
            this.pnlNotes.Controls.Add(this.lblNotes);
            this.pnlNotes.Location = new System.Drawing.Point(701, 245);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(341, 103);
            this.pnlNotes.TabIndex = 138;
            this.pnlNotes.Tag = "8";
            this.pnlNotes.Visible = false;
            // 
            // imgNotes
            // 
            this.imgNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgNotes.BackgroundImage")));
            this.imgNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgNotes.Image = ((System.Drawing.Image)(resources.GetObject("imgNotes.Image")));
            this.imgNotes.Location = new System.Drawing.Point(320, 0);
            this.imgNotes.Margin = new System.Windows.Forms.Padding(0);
            this.imgNotes.Name = "imgNotes";
            this.imgNotes.Size = new System.Drawing.Size(23, 19);
            this.imgNotes.TabIndex = 58;
            this.imgNotes.TabStop = false;
            this.imgNotes.Click += new System.EventHandler(this.imgNotes_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.White;
            this.lblNotes.Image = ((System.Drawing.Image)(resources.GetObject("lblNotes.Image")));
            this.lblNotes.Location = new System.Drawing.Point(0, 0);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(345, 20);
            this.lblNotes.TabIndex = 64;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlReminder
            // 
            this.pnlReminder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReminder.Controls.Add(this.pictureBox2);
            this.pnlReminder.Controls.Add(this.tabReminder);
            this.pnlReminder.Controls.Add(this.imgReminder);
            this.pnlReminder.Controls.Add(this.lblReminder);
            this.pnlReminder.Location = new System.Drawing.Point(702, 437);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(342, 97);
            this.pnlReminder.TabIndex = 129;
            this.pnlReminder.Tag = "9";
            this.pnlReminder.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(282, 1);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 19);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 65;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click_1);
            // 
            // tabReminder
            // 
            this.tabReminder.Controls.Add(this.tabPage1);
            this.tabReminder.Controls.Add(this.tabPage2);
            this.tabReminder.Controls.Add(this.tabCatalog);
            this.tabReminder.Location = new System.Drawing.Point(0, 20);
            this.tabReminder.Name = "tabReminder";
            this.tabReminder.SelectedIndex = 0;
            this.tabReminder.Size = new System.Drawing.Size(341, 73);
            this.tabReminder.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdReminder);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(333, 47);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdReminder
            // 
            this.grdReminder.AllowUserToAddRows = false;
            this.grdReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReminder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReminderAdd,
            this.gcReminderID,
            this.gcReminderCustID,
            this.gcReminderDate,
            this.gcReminderName,
            this.gcReminderReminder,
            this.gcRReftype});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminder.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdReminder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReminder.EnableHeadersVisualStyles = false;
            this.grdReminder.Location = new System.Drawing.Point(5, 3);
            this.grdReminder.Name = "grdReminder";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdReminder.RowHeadersVisible = false;
            this.grdReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminder.Size = new System.Drawing.Size(328, 39);
            this.grdReminder.TabIndex = 84;
            this.grdReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminder_CellDoubleClick);
            // 
            // gcReminderAdd
            // 
            this.gcReminderAdd.HeaderText = "";
            this.gcReminderAdd.Image = ((System.Drawing.Image)(resources.GetObject("gcReminderAdd.Image")));
            this.gcReminderAdd.Name = "gcReminderAdd";
            this.gcReminderAdd.ToolTipText = "Add Reminder";
            this.gcReminderAdd.Width = 25;
            // 
            // gcReminderID
            // 
            this.gcReminderID.DataPropertyName = "RemID";
            this.gcReminderID.HeaderText = "ReminderID";
            this.gcReminderID.Name = "gcReminderID";
            this.gcReminderID.Visible = false;
            // 
            // gcReminderCustID
            // 
            this.gcReminderCustID.DataPropertyName = "CustID";
            this.gcReminderCustID.HeaderText = "CustID";
            this.gcReminderCustID.Name = "gcReminderCustID";
            this.gcReminderCustID.Visible = false;
            // 
            // gcReminderDate
            // 
            this.gcReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDate.DataPropertyName = "Date";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.gcReminderDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcReminderDate.HeaderText = "Date";
            this.gcReminderDate.Name = "gcReminderDate";
            this.gcReminderDate.Width = 85;
            // 
            // gcReminderName
            // 
            this.gcReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderName.DataPropertyName = "Name";
            this.gcReminderName.HeaderText = "Name";
            this.gcReminderName.Name = "gcReminderName";
            this.gcReminderName.Width = 108;
            // 
            // gcReminderReminder
            // 
            this.gcReminderReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReminderReminder.DataPropertyName = "Reminder";
            this.gcReminderReminder.HeaderText = "Reminder";
            this.gcReminderReminder.Name = "gcReminderReminder";
            // 
            // gcRReftype
            // 
            this.gcRReftype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRReftype.DataPropertyName = "RefType";
            this.gcRReftype.HeaderText = "gcRReftype";
            this.gcRReftype.Name = "gcRReftype";
            this.gcRReftype.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdReminderProc);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(333, 47);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Process";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdReminderProc
            // 
            this.grdReminderProc.AllowUserToAddRows = false;
            this.grdReminderProc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdReminderProc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdReminderProc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderProc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdReminderProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminderProc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPReminderAdd,
            this.gcPReminderID,
            this.gcPReminderCustID,
            this.gcPReminderDate,
            this.gcPReminderName,
            this.gcPReminderReminder,
            this.gcPReftype});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminderProc.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdReminderProc.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReminderProc.EnableHeadersVisualStyles = false;
            this.grdReminderProc.Location = new System.Drawing.Point(2, 4);
            this.grdReminderProc.Name = "grdReminderProc";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminderProc.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdReminderProc.RowHeadersVisible = false;
            this.grdReminderProc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminderProc.Size = new System.Drawing.Size(328, 39);
            this.grdReminderProc.TabIndex = 85;
            this.grdReminderProc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminderProc_CellDoubleClick);
            // 
            // gcPReminderAdd
            // 
            this.gcPReminderAdd.HeaderText = "";
            this.gcPReminderAdd.Image = ((System.Drawing.Image)(resources.GetObject("gcPReminderAdd.Image")));
            this.gcPReminderAdd.Name = "gcPReminderAdd";
            this.gcPReminderAdd.ToolTipText = "Add Reminder";
            this.gcPReminderAdd.Width = 25;
            // 
            // gcPReminderID
            // 
            this.gcPReminderID.DataPropertyName = "RemID";
            this.gcPReminderID.HeaderText = "ReminderID";
            this.gcPReminderID.Name = "gcPReminderID";
            this.gcPReminderID.Visible = false;
            // 
            // gcPReminderCustID
            // 
            this.gcPReminderCustID.DataPropertyName = "CustID";
            this.gcPReminderCustID.HeaderText = "CustID";
            this.gcPReminderCustID.Name = "gcPReminderCustID";
            this.gcPReminderCustID.Visible = false;
            // 
            // gcPReminderDate
            // 
            this.gcPReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReminderDate.DataPropertyName = "Date";
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            dataGridViewCellStyle10.NullValue = null;
            this.gcPReminderDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcPReminderDate.HeaderText = "Date";
            this.gcPReminderDate.Name = "gcPReminderDate";
            this.gcPReminderDate.Width = 85;
            // 
            // gcPReminderName
            // 
            this.gcPReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReminderName.DataPropertyName = "Name";
            this.gcPReminderName.HeaderText = "Name";
            this.gcPReminderName.Name = "gcPReminderName";
            this.gcPReminderName.Width = 108;
            // 
            // gcPReminderReminder
            // 
            this.gcPReminderReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcPReminderReminder.DataPropertyName = "Reminder";
            this.gcPReminderReminder.HeaderText = "Reminder";
            this.gcPReminderReminder.Name = "gcPReminderReminder";
            // 
            // gcPReftype
            // 
            this.gcPReftype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPReftype.DataPropertyName = "RefType";
            this.gcPReftype.HeaderText = "gcPReftype";
            this.gcPReftype.Name = "gcPReftype";
            this.gcPReftype.Visible = false;
            // 
            // tabCatalog
            // 
            this.tabCatalog.Controls.Add(this.pbRefreshgrdCatalog);
            this.tabCatalog.Controls.Add(this.grdCatalogReminder);
            this.tabCatalog.Location = new System.Drawing.Point(4, 22);
            this.tabCatalog.Name = "tabCatalog";
            this.tabCatalog.Padding = new System.Windows.Forms.Padding(3);
            this.tabCatalog.Size = new System.Drawing.Size(333, 47);
            this.tabCatalog.TabIndex = 1;
            this.tabCatalog.Text = "Catalog";
            this.tabCatalog.UseVisualStyleBackColor = true;
            // 
            // pbRefreshgrdCatalog
            // 
            this.pbRefreshgrdCatalog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbRefreshgrdCatalog.BackgroundImage")));
            this.pbRefreshgrdCatalog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRefreshgrdCatalog.Image = ((System.Drawing.Image)(resources.GetObject("pbRefreshgrdCatalog.Image")));
            this.pbRefreshgrdCatalog.Location = new System.Drawing.Point(13, 7);
            this.pbRefreshgrdCatalog.Margin = new System.Windows.Forms.Padding(0);
            this.pbRefreshgrdCatalog.Name = "pbRefreshgrdCatalog";
            this.pbRefreshgrdCatalog.Size = new System.Drawing.Size(23, 19);
            this.pbRefreshgrdCatalog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRefreshgrdCatalog.TabIndex = 66;
            this.pbRefreshgrdCatalog.TabStop = false;
            this.pbRefreshgrdCatalog.Click += new System.EventHandler(this.pbRefreshgrdCatalog_Click);
            // 
            // grdCatalogReminder
            // 
            this.grdCatalogReminder.AllowUserToAddRows = false;
            this.grdCatalogReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdCatalogReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grdCatalogReminder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCatalogReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdCatalogReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCatalogReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcEdit,
            this.gcDeleteS,
            this.gcPrint,
            this.gcOrderIDS,
            this.gcOrderNoS,
            this.gcOrderDate,
            this.gcNameS,
            this.gcTotalPack,
            this.gcTotalQty,
            this.gcTotalAmount,
            this.gcIsDelete});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCatalogReminder.DefaultCellStyle = dataGridViewCellStyle13;
            this.grdCatalogReminder.Location = new System.Drawing.Point(3, 34);
            this.grdCatalogReminder.MultiSelect = false;
            this.grdCatalogReminder.Name = "grdCatalogReminder";
            this.grdCatalogReminder.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCatalogReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdCatalogReminder.RowHeadersVisible = false;
            this.grdCatalogReminder.RowHeadersWidth = 20;
            this.grdCatalogReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCatalogReminder.Size = new System.Drawing.Size(326, 41);
            this.grdCatalogReminder.TabIndex = 1;
            this.grdCatalogReminder.TabStop = false;
            this.grdCatalogReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCatalogReminder_CellDoubleClick);
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = ((System.Drawing.Image)(resources.GetObject("gcEdit.Image")));
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Visible = false;
            this.gcEdit.Width = 25;
            // 
            // gcDeleteS
            // 
            this.gcDeleteS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteS.FillWeight = 20F;
            this.gcDeleteS.HeaderText = "";
            this.gcDeleteS.Image = ((System.Drawing.Image)(resources.GetObject("gcDeleteS.Image")));
            this.gcDeleteS.Name = "gcDeleteS";
            this.gcDeleteS.ReadOnly = true;
            this.gcDeleteS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcDeleteS.Visible = false;
            this.gcDeleteS.Width = 25;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = ((System.Drawing.Image)(resources.GetObject("gcPrint.Image")));
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Visible = false;
            this.gcPrint.Width = 25;
            // 
            // gcOrderIDS
            // 
            this.gcOrderIDS.DataPropertyName = "OrderID";
            this.gcOrderIDS.HeaderText = "ID";
            this.gcOrderIDS.Name = "gcOrderIDS";
            this.gcOrderIDS.ReadOnly = true;
            this.gcOrderIDS.Visible = false;
            // 
            // gcOrderNoS
            // 
            this.gcOrderNoS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNoS.DataPropertyName = "OrderNo";
            this.gcOrderNoS.HeaderText = "No";
            this.gcOrderNoS.Name = "gcOrderNoS";
            this.gcOrderNoS.ReadOnly = true;
            this.gcOrderNoS.Width = 25;
            // 
            // gcOrderDate
            // 
            this.gcOrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderDate.DataPropertyName = "OrderDate";
            dataGridViewCellStyle15.Format = "dd/MM/yyyy";
            this.gcOrderDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcOrderDate.HeaderText = "OrderDate";
            this.gcOrderDate.Name = "gcOrderDate";
            this.gcOrderDate.ReadOnly = true;
            this.gcOrderDate.Width = 75;
            // 
            // gcNameS
            // 
            this.gcNameS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNameS.DataPropertyName = "Name";
            this.gcNameS.HeaderText = "Name";
            this.gcNameS.Name = "gcNameS";
            this.gcNameS.ReadOnly = true;
            // 
            // gcTotalPack
            // 
            this.gcTotalPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalPack.DataPropertyName = "TotalPack";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalPack.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcTotalPack.HeaderText = "Total Pack";
            this.gcTotalPack.Name = "gcTotalPack";
            this.gcTotalPack.ReadOnly = true;
            this.gcTotalPack.Width = 75;
            // 
            // gcTotalQty
            // 
            this.gcTotalQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalQty.DataPropertyName = "TotalQty";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalQty.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcTotalQty.HeaderText = "Total Qty";
            this.gcTotalQty.Name = "gcTotalQty";
            this.gcTotalQty.ReadOnly = true;
            this.gcTotalQty.Width = 65;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 65;
            // 
            // gcIsDelete
            // 
            this.gcIsDelete.DataPropertyName = "IsDelete";
            this.gcIsDelete.HeaderText = "IsDelete";
            this.gcIsDelete.Name = "gcIsDelete";
            this.gcIsDelete.ReadOnly = true;
            this.gcIsDelete.Visible = false;
            // 
            // imgReminder
            // 
            this.imgReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgReminder.BackgroundImage")));
            this.imgReminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgReminder.Image = ((System.Drawing.Image)(resources.GetObject("imgReminder.Image")));
            this.imgReminder.Location = new System.Drawing.Point(320, 0);
            this.imgReminder.Margin = new System.Windows.Forms.Padding(0);
            this.imgReminder.Name = "imgReminder";
            this.imgReminder.Size = new System.Drawing.Size(23, 19);
            this.imgReminder.TabIndex = 58;
            this.imgReminder.TabStop = false;
            this.imgReminder.Click += new System.EventHandler(this.imgReminder_Click);
            // 
            // lblReminder
            // 
            this.lblReminder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminder.ForeColor = System.Drawing.Color.White;
            this.lblReminder.Image = ((System.Drawing.Image)(resources.GetObject("lblReminder.Image")));
            this.lblReminder.Location = new System.Drawing.Point(0, 0);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(345, 20);
            this.lblReminder.TabIndex = 64;
            this.lblReminder.Text = "Reminder";
            this.lblReminder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSearchAccount
            // 
            this.pnlSearchAccount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearchAccount.Controls.Add(this.tabControl1);
            this.pnlSearchAccount.Controls.Add(this.imgClosePnlAccount);
            this.pnlSearchAccount.Controls.Add(this.lblAccountSearch);
            this.pnlSearchAccount.Controls.Add(this.grdAccountSearch);
            this.pnlSearchAccount.Location = new System.Drawing.Point(6, 191);
            this.pnlSearchAccount.Name = "pnlSearchAccount";
            this.pnlSearchAccount.Size = new System.Drawing.Size(21, 442);
            this.pnlSearchAccount.TabIndex = 173;
            this.pnlSearchAccount.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(7, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(743, 92);
            this.tabControl1.TabIndex = 183;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtSearch);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(735, 66);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Search";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(65, 25);
            this.txtSearch.MaxLength = 12;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(275, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Tag = "*";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 175;
            this.label1.Text = "Search";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblNameSrch);
            this.tabPage4.Controls.Add(this.txtName);
            this.tabPage4.Controls.Add(this.lblContactPersonSrch);
            this.tabPage4.Controls.Add(this.cmbCity);
            this.tabPage4.Controls.Add(this.txtContact);
            this.tabPage4.Controls.Add(this.lblCitySrch);
            this.tabPage4.Controls.Add(this.lblMobileSrch);
            this.tabPage4.Controls.Add(this.txtMobile);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(735, 66);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Advance Search";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblNameSrch
            // 
            this.lblNameSrch.AutoSize = true;
            this.lblNameSrch.Location = new System.Drawing.Point(7, 13);
            this.lblNameSrch.Name = "lblNameSrch";
            this.lblNameSrch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSrch.TabIndex = 173;
            this.lblNameSrch.Text = "Name";
            this.lblNameSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(129, 9);
            this.txtName.MaxLength = 12;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(275, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "*";
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblContactPersonSrch
            // 
            this.lblContactPersonSrch.AutoSize = true;
            this.lblContactPersonSrch.Location = new System.Drawing.Point(7, 41);
            this.lblContactPersonSrch.Name = "lblContactPersonSrch";
            this.lblContactPersonSrch.Size = new System.Drawing.Size(80, 13);
            this.lblContactPersonSrch.TabIndex = 175;
            this.lblContactPersonSrch.Text = "Contact Person";
            this.lblContactPersonSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContactPersonSrch.Click += new System.EventHandler(this.label2_Click);
            // 
            // cmbCity
            // 
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(505, 36);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(209, 21);
            this.cmbCity.TabIndex = 4;
            this.cmbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.cmbCity.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(129, 37);
            this.txtContact.MaxLength = 12;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(275, 20);
            this.txtContact.TabIndex = 2;
            this.txtContact.Tag = "*";
            this.txtContact.TextChanged += new System.EventHandler(this.txtContact_TextChanged);
            this.txtContact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtContact.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblCitySrch
            // 
            this.lblCitySrch.AutoSize = true;
            this.lblCitySrch.Location = new System.Drawing.Point(416, 41);
            this.lblCitySrch.Name = "lblCitySrch";
            this.lblCitySrch.Size = new System.Drawing.Size(24, 13);
            this.lblCitySrch.TabIndex = 178;
            this.lblCitySrch.Text = "City";
            this.lblCitySrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCitySrch.Click += new System.EventHandler(this.label4_Click);
            // 
            // lblMobileSrch
            // 
            this.lblMobileSrch.AutoSize = true;
            this.lblMobileSrch.Location = new System.Drawing.Point(416, 14);
            this.lblMobileSrch.Name = "lblMobileSrch";
            this.lblMobileSrch.Size = new System.Drawing.Size(38, 13);
            this.lblMobileSrch.TabIndex = 177;
            this.lblMobileSrch.Text = "Mobile";
            this.lblMobileSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(505, 10);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(209, 20);
            this.txtMobile.TabIndex = 3;
            this.txtMobile.Tag = "*";
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.txtMobile.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // imgClosePnlAccount
            // 
            this.imgClosePnlAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgClosePnlAccount.BackgroundImage")));
            this.imgClosePnlAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClosePnlAccount.Image = ((System.Drawing.Image)(resources.GetObject("imgClosePnlAccount.Image")));
            this.imgClosePnlAccount.Location = new System.Drawing.Point(736, 0);
            this.imgClosePnlAccount.Margin = new System.Windows.Forms.Padding(0);
            this.imgClosePnlAccount.Name = "imgClosePnlAccount";
            this.imgClosePnlAccount.Size = new System.Drawing.Size(21, 20);
            this.imgClosePnlAccount.TabIndex = 182;
            this.imgClosePnlAccount.TabStop = false;
            this.imgClosePnlAccount.Click += new System.EventHandler(this.imgClosePnlAccount_Click);
            // 
            // lblAccountSearch
            // 
            this.lblAccountSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountSearch.ForeColor = System.Drawing.Color.White;
            this.lblAccountSearch.Image = ((System.Drawing.Image)(resources.GetObject("lblAccountSearch.Image")));
            this.lblAccountSearch.Location = new System.Drawing.Point(0, 0);
            this.lblAccountSearch.Name = "lblAccountSearch";
            this.lblAccountSearch.Size = new System.Drawing.Size(760, 20);
            this.lblAccountSearch.TabIndex = 181;
            this.lblAccountSearch.Text = "Account Search";
            this.lblAccountSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdAccountSearch
            // 
            this.grdAccountSearch.AllowUserToAddRows = false;
            this.grdAccountSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccountSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.grdAccountSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccountSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcAccountID,
            this.gcItemNoSearch,
            this.gcItemNameSearch,
            this.gcRateSearch,
            this.gcShortCutKeySearch});
            this.grdAccountSearch.Location = new System.Drawing.Point(6, 118);
            this.grdAccountSearch.MultiSelect = false;
            this.grdAccountSearch.Name = "grdAccountSearch";
            this.grdAccountSearch.ReadOnly = true;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grdAccountSearch.RowHeadersVisible = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAccountSearch.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.grdAccountSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccountSearch.Size = new System.Drawing.Size(743, 315);
            this.grdAccountSearch.TabIndex = 173;
            this.grdAccountSearch.TabStop = false;
            this.grdAccountSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAccountSearch_CellDoubleClick);
            this.grdAccountSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAccountSearch_KeyDown);
            // 
            // gcAccountID
            // 
            this.gcAccountID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAccountID.DataPropertyName = "AccountID";
            this.gcAccountID.HeaderText = "AccountID";
            this.gcAccountID.Name = "gcAccountID";
            this.gcAccountID.ReadOnly = true;
            this.gcAccountID.Visible = false;
            // 
            // gcItemNoSearch
            // 
            this.gcItemNoSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNoSearch.DataPropertyName = "Name";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.NullValue = null;
            this.gcItemNoSearch.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcItemNoSearch.HeaderText = "Name";
            this.gcItemNoSearch.MinimumWidth = 30;
            this.gcItemNoSearch.Name = "gcItemNoSearch";
            this.gcItemNoSearch.ReadOnly = true;
            // 
            // gcItemNameSearch
            // 
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNameSearch.DataPropertyName = "Contact";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcItemNameSearch.HeaderText = "Contact Person";
            this.gcItemNameSearch.MinimumWidth = 100;
            this.gcItemNameSearch.Name = "gcItemNameSearch";
            this.gcItemNameSearch.ReadOnly = true;
            this.gcItemNameSearch.Width = 170;
            // 
            // gcRateSearch
            // 
            this.gcRateSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateSearch.DataPropertyName = "City";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.NullValue = null;
            this.gcRateSearch.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcRateSearch.HeaderText = "City";
            this.gcRateSearch.MinimumWidth = 50;
            this.gcRateSearch.Name = "gcRateSearch";
            this.gcRateSearch.ReadOnly = true;
            this.gcRateSearch.Width = 120;
            // 
            // gcShortCutKeySearch
            // 
            this.gcShortCutKeySearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcShortCutKeySearch.DataPropertyName = "Mobile";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.NullValue = null;
            this.gcShortCutKeySearch.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcShortCutKeySearch.HeaderText = "Mobile";
            this.gcShortCutKeySearch.MinimumWidth = 50;
            this.gcShortCutKeySearch.Name = "gcShortCutKeySearch";
            this.gcShortCutKeySearch.ReadOnly = true;
            this.gcShortCutKeySearch.Width = 150;
            // 
            // mnuJobWorkReceipt
            // 
            this.mnuJobWorkReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.vibratoreToolStripMenuItem});
            this.mnuJobWorkReceipt.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuJobWorkReceipt.Size = new System.Drawing.Size(117, 48);
            this.mnuJobWorkReceipt.Text = "Job Work";
            this.mnuJobWorkReceipt.Opening += new System.ComponentModel.CancelEventHandler(this.mnuJobWorkReceipt_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem1.Text = "Process";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // vibratoreToolStripMenuItem
            // 
            this.vibratoreToolStripMenuItem.Name = "vibratoreToolStripMenuItem";
            this.vibratoreToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.vibratoreToolStripMenuItem.Text = "Vibrator";
            this.vibratoreToolStripMenuItem.Click += new System.EventHandler(this.vibratoreToolStripMenuItem_Click);
            // 
            // mnuKarigarCasting
            // 
            this.mnuKarigarCasting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.mnuKarigarCasting.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuKarigarCasting.Size = new System.Drawing.Size(157, 48);
            this.mnuKarigarCasting.Text = "Casting";
            this.mnuKarigarCasting.Opening += new System.ComponentModel.CancelEventHandler(this.mnuKarigarCasting_Opening);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem5.Text = "Casting Issue";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem6.Text = "Casting Receipt";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // mnuAccountCasting
            // 
            this.mnuAccountCasting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.mnuAccountCasting.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuAccountCasting.Size = new System.Drawing.Size(157, 48);
            this.mnuAccountCasting.Text = "Casting";
            this.mnuAccountCasting.Opening += new System.ComponentModel.CancelEventHandler(this.mnuAccountCasting_Opening);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem8.Text = "Casting Issue";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem9.Text = "Casting Receipt";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // mnuJobWorkIssue
            // 
            this.mnuJobWorkIssue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem18});
            this.mnuJobWorkIssue.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuJobWorkIssue.Size = new System.Drawing.Size(117, 48);
            this.mnuJobWorkIssue.Text = "Job Work";
            this.mnuJobWorkIssue.Opening += new System.ComponentModel.CancelEventHandler(this.mnuJobWorkIssue_Opening);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem16.Text = "Process";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem18.Tag = "25";
            this.toolStripMenuItem18.Text = "Vibrator";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // pnlDueList
            // 
            this.pnlDueList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDueList.Controls.Add(this.grdDueList);
            this.pnlDueList.Controls.Add(this.imgDueList);
            this.pnlDueList.Controls.Add(this.lblDueList);
            this.pnlDueList.Location = new System.Drawing.Point(702, 352);
            this.pnlDueList.Name = "pnlDueList";
            this.pnlDueList.Size = new System.Drawing.Size(342, 82);
            this.pnlDueList.TabIndex = 174;
            this.pnlDueList.Tag = "1027";
            this.pnlDueList.Visible = false;
            // 
            // grdDueList
            // 
            this.grdDueList.AllowUserToAddRows = false;
            this.grdDueList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdDueList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.grdDueList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDueList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.grdDueList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDueList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNameA,
            this.gcAge30,
            this.gcAge45,
            this.gcCBal});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDueList.DefaultCellStyle = dataGridViewCellStyle28;
            this.grdDueList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdDueList.EnableHeadersVisualStyles = false;
            this.grdDueList.Location = new System.Drawing.Point(0, 20);
            this.grdDueList.Name = "grdDueList";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDueList.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.grdDueList.RowHeadersVisible = false;
            this.grdDueList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDueList.Size = new System.Drawing.Size(341, 57);
            this.grdDueList.TabIndex = 83;
            // 
            // gcNameA
            // 
            this.gcNameA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNameA.DataPropertyName = "Name";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcNameA.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcNameA.HeaderText = "Name";
            this.gcNameA.Name = "gcNameA";
            this.gcNameA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcAge30
            // 
            this.gcAge30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAge30.DataPropertyName = "Bal30";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAge30.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcAge30.HeaderText = "Bal>30";
            this.gcAge30.Name = "gcAge30";
            this.gcAge30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAge30.Width = 80;
            // 
            // gcAge45
            // 
            this.gcAge45.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAge45.DataPropertyName = "Bal45";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAge45.DefaultCellStyle = dataGridViewCellStyle32;
        }
    }
}
