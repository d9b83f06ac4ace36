#pragma warning disable 108
#pragma warning disable 114
namespace FentaNia.LanvaRio
{
    partial class frmRateCutDetail
    {
        #region Dispose method
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose method
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRateCutDetail));
            this.pnladdEdit = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.gbTotalNeedToPurchaseFine = new System.Windows.Forms.GroupBox();
            this.lblNeedToPurchase = new System.Windows.Forms.Label();
            this.lblNarration = new System.Windows.Forms.Label();
            this.lblRsKG = new System.Windows.Forms.Label();
            this.lblRs = new System.Windows.Forms.Label();
            this.lblgms = new System.Windows.Forms.Label();
            this.txtAverageRate = new System.Windows.Forms.TextBox();
            this.lblAvgRate = new System.Windows.Forms.Label();
            this.txtRateCutAmount = new System.Windows.Forms.TextBox();
            this.lblRateCuttingAmt = new System.Windows.Forms.Label();
            this.txtTotalFine = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.grdDetail = new System.Windows.Forms.DataGridView();
            this.gcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnShowDetail = new System.Windows.Forms.Button();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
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
            this.pnladdEdit.SuspendLayout();
            this.gbTotalNeedToPurchaseFine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            // pnladdEdit
            // 
            this.pnladdEdit.Controls.Add(this.btnCancel);
            this.pnladdEdit.Controls.Add(this.btnPrint);
            this.pnladdEdit.Controls.Add(this.gbTotalNeedToPurchaseFine);
            this.pnladdEdit.Controls.Add(this.grdDetail);
            this.pnladdEdit.Controls.Add(this.groupBox1);
            this.pnladdEdit.Location = new System.Drawing.Point(8, 29);
            this.pnladdEdit.Name = "pnladdEdit";
            this.pnladdEdit.Size = new System.Drawing.Size(748, 516);
            this.pnladdEdit.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(474, 486);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 1566;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(212, 487);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 21);
            this.btnPrint.TabIndex = 1560;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gbTotalNeedToPurchaseFine
            // 
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblNeedToPurchase);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblNarration);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblRsKG);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblRs);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblgms);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.txtAverageRate);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblAvgRate);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.txtRateCutAmount);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblRateCuttingAmt);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.txtTotalFine);
            this.gbTotalNeedToPurchaseFine.Controls.Add(this.lblFine);
            this.gbTotalNeedToPurchaseFine.Location = new System.Drawing.Point(5, 327);
            this.gbTotalNeedToPurchaseFine.Name = "gbTotalNeedToPurchaseFine";
            this.gbTotalNeedToPurchaseFine.Size = new System.Drawing.Size(737, 142);
            this.gbTotalNeedToPurchaseFine.TabIndex = 2;
            this.gbTotalNeedToPurchaseFine.TabStop = false;
            // 
            // lblNeedToPurchase
            // 
            this.lblNeedToPurchase.AutoSize = true;
            this.lblNeedToPurchase.Location = new System.Drawing.Point(27, 104);
            this.lblNeedToPurchase.Name = "lblNeedToPurchase";
            this.lblNeedToPurchase.Size = new System.Drawing.Size(115, 13);
            this.lblNeedToPurchase.TabIndex = 11;
            this.lblNeedToPurchase.Text = "You Need to Purchase";
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(29, 104);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(0, 13);
            this.lblNarration.TabIndex = 10;
            // 
            // lblRsKG
            // 
            this.lblRsKG.AutoSize = true;
            this.lblRsKG.Location = new System.Drawing.Point(279, 71);
            this.lblRsKG.Name = "lblRsKG";
            this.lblRsKG.Size = new System.Drawing.Size(41, 13);
            this.lblRsKG.TabIndex = 8;
            this.lblRsKG.Text = "Rs./Kg";
            // 
            // lblRs
            // 
            this.lblRs.AutoSize = true;
            this.lblRs.Location = new System.Drawing.Point(279, 44);
            this.lblRs.Name = "lblRs";
            this.lblRs.Size = new System.Drawing.Size(23, 13);
            this.lblRs.TabIndex = 7;
            this.lblRs.Text = "Rs.";
            // 
            // lblgms
            // 
            this.lblgms.AutoSize = true;
            this.lblgms.Location = new System.Drawing.Point(279, 17);
            this.lblgms.Name = "lblgms";
            this.lblgms.Size = new System.Drawing.Size(26, 13);
            this.lblgms.TabIndex = 6;
            this.lblgms.Text = "gms";
            // 
            // txtAverageRate
            // 
            this.txtAverageRate.Enabled = false;
            this.txtAverageRate.Location = new System.Drawing.Point(172, 67);
            this.txtAverageRate.Name = "txtAverageRate";
            this.txtAverageRate.ReadOnly = true;
            this.txtAverageRate.Size = new System.Drawing.Size(100, 20);
            this.txtAverageRate.TabIndex = 2;
            this.txtAverageRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAvgRate
            // 
            this.lblAvgRate.AutoSize = true;
            this.lblAvgRate.Location = new System.Drawing.Point(27, 71);
            this.lblAvgRate.Name = "lblAvgRate";
            this.lblAvgRate.Size = new System.Drawing.Size(73, 13);
            this.lblAvgRate.TabIndex = 4;
            this.lblAvgRate.Text = "Average Rate";
            // 
            // txtRateCutAmount
            // 
            this.txtRateCutAmount.Enabled = false;
            this.txtRateCutAmount.Location = new System.Drawing.Point(172, 40);
            this.txtRateCutAmount.Name = "txtRateCutAmount";
            this.txtRateCutAmount.ReadOnly = true;
            this.txtRateCutAmount.Size = new System.Drawing.Size(100, 20);
            this.txtRateCutAmount.TabIndex = 1;
            this.txtRateCutAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRateCuttingAmt
            // 
            this.lblRateCuttingAmt.AutoSize = true;
            this.lblRateCuttingAmt.Location = new System.Drawing.Point(26, 44);
            this.lblRateCuttingAmt.Name = "lblRateCuttingAmt";
            this.lblRateCuttingAmt.Size = new System.Drawing.Size(105, 13);
            this.lblRateCuttingAmt.TabIndex = 2;
            this.lblRateCuttingAmt.Text = "Rate Cutting Amount";
            // 
            // txtTotalFine
            // 
            this.txtTotalFine.Enabled = false;
            this.txtTotalFine.Location = new System.Drawing.Point(172, 13);
            this.txtTotalFine.Name = "txtTotalFine";
            this.txtTotalFine.ReadOnly = true;
            this.txtTotalFine.Size = new System.Drawing.Size(100, 20);
            this.txtTotalFine.TabIndex = 0;
            this.txtTotalFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(27, 17);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(27, 13);
            this.lblFine.TabIndex = 0;
            this.lblFine.Text = "Fine";
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNo,
            this.gcDate,
            this.gcName,
            this.gcFine,
            this.gcRate,
            this.gcAmount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetail.Location = new System.Drawing.Point(5, 62);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.RowHeadersVisible = false;
            this.grdDetail.Size = new System.Drawing.Size(737, 258);
            this.grdDetail.TabIndex = 146;
            this.grdDetail.TabStop = false;
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "RecNo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.Width = 80;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            dataGridViewCellStyle4.NullValue = null;
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 80;
            // 
            // gcName
            // 
            this.gcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcName.DataPropertyName = "Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcName.HeaderText = "Name";
            this.gcName.MinimumWidth = 100;
            this.gcName.Name = "gcName";
            this.gcName.ReadOnly = true;
            // 
            // gcFine
            // 
            this.gcFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFine.DataPropertyName = "Fine";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = null;
            this.gcFine.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcFine.HeaderText = "Fine";
            this.gcFine.Name = "gcFine";
            this.gcFine.ReadOnly = true;
            this.gcFine.Width = 80;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 80;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 80;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnShowDetail);
            this.groupBox1.Controls.Add(this.dtpFromDateSearch);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.dtpToDateSearch);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Location = new System.Drawing.Point(5, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnShowDetail
            // 
            this.btnShowDetail.Location = new System.Drawing.Point(557, 14);
            this.btnShowDetail.Name = "btnShowDetail";
            this.btnShowDetail.Size = new System.Drawing.Size(122, 32);
            this.btnShowDetail.TabIndex = 2;
            this.btnShowDetail.Tag = "*";
            this.btnShowDetail.Text = "Show Detail";
            this.btnShowDetail.UseVisualStyleBackColor = true;
            this.btnShowDetail.Click += new System.EventHandler(this.btnShowDetail_Click);
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(107, 16);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(121, 20);
            this.dtpFromDateSearch.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(281, 20);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 93;
            this.lblToDate.Tag = "*";
            this.lblToDate.Text = "To Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(376, 16);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(121, 20);
            this.dtpToDateSearch.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(10, 20);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 99;
            this.lblFromDate.Tag = "*";
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnExit.Location = new System.Drawing.Point(337, 513);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 55;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // frmRateCutDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 557);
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
            this.Controls.Add(this.pnladdEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRateCutDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmRateCutDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRateCutDetail_KeyDown);
            this.pnladdEdit.ResumeLayout(false);
            this.gbTotalNeedToPurchaseFine.ResumeLayout(false);
            this.gbTotalNeedToPurchaseFine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        
        private System.Windows.Forms.Panel pnladdEdit;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DataGridView grdDetail;        
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.GroupBox gbTotalNeedToPurchaseFine;
        private System.Windows.Forms.Label lblNarration;
        private System.Windows.Forms.Label lblRsKG;
        private System.Windows.Forms.Label lblRs;
        private System.Windows.Forms.Label lblgms;
        private System.Windows.Forms.TextBox txtAverageRate;
        private System.Windows.Forms.Label lblAvgRate;
        private System.Windows.Forms.TextBox txtRateCutAmount;
        private System.Windows.Forms.Label lblRateCuttingAmt;
        private System.Windows.Forms.TextBox txtTotalFine;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Button btnShowDetail;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblNeedToPurchase;
    }
}
