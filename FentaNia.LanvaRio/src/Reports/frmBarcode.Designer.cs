namespace FentaNia.LanvaRio.Reports
{
    partial class frmBarcode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcode));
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.cmbStartFrom = new System.Windows.Forms.ComboBox();
            this.lblStartFrom = new System.Windows.Forms.Label();
            this.cmbBox = new System.Windows.Forms.ComboBox();
            this.lblBox = new System.Windows.Forms.Label();
            this.cmbToBarcode = new System.Windows.Forms.ComboBox();
            this.cmbFromBarcode = new System.Windows.Forms.ComboBox();
            this.lblFromCaption = new System.Windows.Forms.Label();
            this.lblToCaption = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.SuspendLayout();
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
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Location = new System.Drawing.Point(10, 34);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(815, 570);
            this.pnlMain.TabIndex = 65;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.cmbStartFrom);
            this.pnlDetail.Controls.Add(this.lblStartFrom);
            this.pnlDetail.Controls.Add(this.cmbBox);
            this.pnlDetail.Controls.Add(this.lblBox);
            this.pnlDetail.Controls.Add(this.cmbToBarcode);
            this.pnlDetail.Controls.Add(this.cmbFromBarcode);
            this.pnlDetail.Controls.Add(this.lblFromCaption);
            this.pnlDetail.Controls.Add(this.lblToCaption);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new System.Drawing.Point(11, 2);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(792, 39);
            this.pnlDetail.TabIndex = 18;
            // 
            // cmbStartFrom
            // 
            this.cmbStartFrom.AutoCompleteCustomSource.AddRange(new string[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbStartFrom.FormattingEnabled = true;
            this.cmbStartFrom.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbStartFrom.Location = new System.Drawing.Point(622, 10);
            this.cmbStartFrom.Name = "cmbStartFrom";
            this.cmbStartFrom.Size = new System.Drawing.Size(54, 21);
            this.cmbStartFrom.TabIndex = 124;
            // 
            // lblStartFrom
            // 
            this.lblStartFrom.AutoSize = true;
            this.lblStartFrom.Location = new System.Drawing.Point(541, 13);
            this.lblStartFrom.Name = "lblStartFrom";
            this.lblStartFrom.Size = new System.Drawing.Size(61, 13);
            this.lblStartFrom.TabIndex = 123;
            this.lblStartFrom.Text = "Start From :";
            // 
            // cmbBox
            // 
            this.cmbBox.FormattingEnabled = true;
            this.cmbBox.Location = new System.Drawing.Point(53, 10);
            this.cmbBox.Name = "cmbBox";
            this.cmbBox.Size = new System.Drawing.Size(130, 21);
            this.cmbBox.TabIndex = 122;
            // 
            // lblBox
            // 
            this.lblBox.AutoSize = true;
            this.lblBox.Location = new System.Drawing.Point(7, 13);
            this.lblBox.Name = "lblBox";
            this.lblBox.Size = new System.Drawing.Size(34, 13);
            this.lblBox.TabIndex = 121;
            this.lblBox.Tag = "";
            this.lblBox.Text = "Box  :";
            this.lblBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbToBarcode
            // 
            this.cmbToBarcode.FormattingEnabled = true;
            this.cmbToBarcode.Location = new System.Drawing.Point(405, 10);
            this.cmbToBarcode.Name = "cmbToBarcode";
            this.cmbToBarcode.Size = new System.Drawing.Size(130, 21);
            this.cmbToBarcode.TabIndex = 120;
            // 
            // cmbFromBarcode
            // 
            this.cmbFromBarcode.FormattingEnabled = true;
            this.cmbFromBarcode.Location = new System.Drawing.Point(234, 10);
            this.cmbFromBarcode.Name = "cmbFromBarcode";
            this.cmbFromBarcode.Size = new System.Drawing.Size(130, 21);
            this.cmbFromBarcode.TabIndex = 119;
            // 
            // lblFromCaption
            // 
            this.lblFromCaption.AutoSize = true;
            this.lblFromCaption.Location = new System.Drawing.Point(189, 13);
            this.lblFromCaption.Name = "lblFromCaption";
            this.lblFromCaption.Size = new System.Drawing.Size(39, 13);
            this.lblFromCaption.TabIndex = 117;
            this.lblFromCaption.Tag = "";
            this.lblFromCaption.Text = "From  :";
            this.lblFromCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToCaption
            // 
            this.lblToCaption.AutoSize = true;
            this.lblToCaption.Location = new System.Drawing.Point(370, 13);
            this.lblToCaption.Name = "lblToCaption";
            this.lblToCaption.Size = new System.Drawing.Size(29, 13);
            this.lblToCaption.TabIndex = 118;
            this.lblToCaption.Tag = "";
            this.lblToCaption.Text = "To  :";
            this.lblToCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(682, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // rptView
            // 
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.Reports.rptBarcode.rdlc";
            this.rptView.Location = new System.Drawing.Point(10, 49);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(790, 500);
            this.rptView.TabIndex = 0;
            // 
            // frmBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 596);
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
            this.Name = "frmBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAAccountsummaryCMgmt";
            this.Load += new System.EventHandler(this.frmEAAccountsummaryCMgmt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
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
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.ComboBox cmbBox;
        private System.Windows.Forms.Label lblBox;
        private System.Windows.Forms.ComboBox cmbToBarcode;
        private System.Windows.Forms.ComboBox cmbFromBarcode;
        private System.Windows.Forms.Label lblFromCaption;
        private System.Windows.Forms.Label lblToCaption;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cmbStartFrom;
        private System.Windows.Forms.Label lblStartFrom;
        private void SetLabelText(byte LanguageID)
        {
            if (LanguageID == (byte)LanguagetMaster.Language.Gujarati)
            {
                lblFromCaption.Text = GujaratiLabel._101;
                lblToCaption.Text = GujaratiLabel._102;
                Date = GujaratiLabel._46;
                Rs = GujaratiLabel._57;
                No = GujaratiLabel._45;
                Paid = GujaratiLabel._132;
                Received = GujaratiLabel._133;
                Narration = GujaratiLabel._130;
                Total = GujaratiLabel._122;
                GrandTotal = GujaratiLabel._135;
                NoRecord = GujaratiLabel._134;
                
                lblFormCaption.Text = GujaratiLabel._104;

            }
            else if (LanguageID == (byte)LanguagetMaster.Language.English)
            {
               
                lblFromCaption.Text = EnglishLabel._101;
                lblToCaption.Text = EnglishLabel._102;
                Date = EnglishLabel._46;
                Rs = EnglishLabel._57;
                No = EnglishLabel._45;
                Paid = EnglishLabel._132;
                Received = EnglishLabel._133;
                Narration = EnglishLabel._130;
                Total = EnglishLabel._122;
                GrandTotal = EnglishLabel._135;
                NoRecord = EnglishLabel._134;
                lblFormCaption.Text = EnglishLabel._104;

            }
            else if (LanguageID == (byte)LanguagetMaster.Language.Hindi)
            {
                
                lblFromCaption.Text = HindiLabel._101;
                lblToCaption.Text = HindiLabel._102;
                Date = HindiLabel._46;
                Rs = HindiLabel._57;
                No = HindiLabel._45;
                Paid = HindiLabel._132;
                Received = HindiLabel._133;
                Narration = HindiLabel._130;
                Total = HindiLabel._122;
                GrandTotal = HindiLabel._135;
                NoRecord = HindiLabel._134;
                lblFormCaption.Text = HindiLabel._104;
            }
        }

        private string Date, No, Rs, Paid, Received, Narration, Total, GrandTotal, NoRecord;

    }
}
