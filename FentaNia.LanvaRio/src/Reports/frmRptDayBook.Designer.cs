namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptDayBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptDayBook));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbAccountNameSearch = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbAccountTypeSearch = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBranchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.cmbAccountNameSearch);
            this.pnlPrint.Controls.Add(this.lblName);
            this.pnlPrint.Controls.Add(this.cmbAccountTypeSearch);
            this.pnlPrint.Controls.Add(this.lblGroup);
            this.pnlPrint.Controls.Add(this.lblToDate);
            this.pnlPrint.Controls.Add(this.dtpToDateSearch);
            this.pnlPrint.Controls.Add(this.dtpFromDateSearch);
            this.pnlPrint.Controls.Add(this.lblFromDate);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(3, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1092, 64);
            this.pnlPrint.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(829, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 314;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbAccountNameSearch
            // 
            this.cmbAccountNameSearch.FormattingEnabled = true;
            this.cmbAccountNameSearch.Location = new System.Drawing.Point(134, 6);
            this.cmbAccountNameSearch.Name = "cmbAccountNameSearch";
            this.cmbAccountNameSearch.Size = new System.Drawing.Size(219, 21);
            this.cmbAccountNameSearch.TabIndex = 310;
            this.cmbAccountNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountNameSearch_KeyUp);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(9, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 309;
            this.lblName.Text = "Name :";
            // 
            // cmbAccountTypeSearch
            // 
            this.cmbAccountTypeSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountTypeSearch.FormattingEnabled = true;
            this.cmbAccountTypeSearch.Location = new System.Drawing.Point(519, 6);
            this.cmbAccountTypeSearch.Name = "cmbAccountTypeSearch";
            this.cmbAccountTypeSearch.Size = new System.Drawing.Size(221, 21);
            this.cmbAccountTypeSearch.TabIndex = 308;
            this.cmbAccountTypeSearch.Visible = false;
            this.cmbAccountTypeSearch.Leave += new System.EventHandler(this.cmbAccountTypeSearch_Leave);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(433, 10);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(42, 13);
            this.lblGroup.TabIndex = 307;
            this.lblGroup.Text = "Group :";
            this.lblGroup.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(433, 43);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 306;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(519, 39);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(127, 20);
            this.dtpToDateSearch.TabIndex = 305;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(134, 39);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(140, 20);
            this.dtpFromDateSearch.TabIndex = 304;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(9, 43);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(59, 13);
            this.lblFromDate.TabIndex = 303;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(829, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(11, 96);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1085, 613);
            this.rptView.TabIndex = 74;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNo,
            this.gcDate,
            this.gcBranchName,
            this.gcAmount,
            this.gcRemark,
            this.gcRefType,
            this.gcRefID,
            this.gcCustType,
            this.gcRPRTypeID,
            this.gcPrint});
            this.grdDetails.Location = new System.Drawing.Point(11, 96);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.Size = new System.Drawing.Size(1024, 628);
            this.grdDetails.TabIndex = 315;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "No";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.Visible = false;
            this.gcNo.Width = 150;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 120;
            // 
            // gcBranchName
            // 
            this.gcBranchName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBranchName.DataPropertyName = "Branchnm";
            this.gcBranchName.HeaderText = "Branch Name";
            this.gcBranchName.Name = "gcBranchName";
            this.gcBranchName.ReadOnly = true;
            this.gcBranchName.Visible = false;
            this.gcBranchName.Width = 200;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 120;
            // 
            // gcRemark
            // 
            this.gcRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcRemark.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcRemark.HeaderText = "Remark";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.ReadOnly = true;
            // 
            // gcRefType
            // 
            this.gcRefType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefType.DataPropertyName = "RefType";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRefType.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcRefType.HeaderText = "RefType";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
            this.gcRefType.Width = 90;
            // 
            // gcRefID
            // 
            this.gcRefID.DataPropertyName = "RefID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // gcCustType
            // 
            this.gcCustType.DataPropertyName = "CustType";
            this.gcCustType.HeaderText = "CustType";
            this.gcCustType.Name = "gcCustType";
            this.gcCustType.ReadOnly = true;
            this.gcCustType.Visible = false;
            // 
            // gcRPRTypeID
            // 
            this.gcRPRTypeID.DataPropertyName = "RPRTypeID";
            this.gcRPRTypeID.HeaderText = "RPRTypeID";
            this.gcRPRTypeID.Name = "gcRPRTypeID";
            this.gcRPRTypeID.ReadOnly = true;
            this.gcRPRTypeID.Visible = false;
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
            // frmRptDayBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 728);
            this.Controls.Add(this.grdDetails);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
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
            this.Name = "frmRptDayBook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptDayBook_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptDayBook_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptDayBook_KeyPress);
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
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
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.ComboBox cmbAccountTypeSearch;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbAccountNameSearch;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBranchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRPRTypeID;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
    }
}
