namespace FentaNia.CymeTro.Reports
{
    partial class frmEACRptAccountStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEACRptAccountStatus));
            this.dtAccountStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtAdvanceScheduleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.cmbEstimateNo = new System.Windows.Forms.ComboBox();
            this.lblEstimateNo = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.cmbEstimateTo = new System.Windows.Forms.ComboBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.rbRepairing = new System.Windows.Forms.RadioButton();
            this.rbSales = new System.Windows.Forms.RadioButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblEstimateTo = new System.Windows.Forms.Label();
            this.lblEstimateType = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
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
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.dtAccountStatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdvanceScheduleBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dtAccountStatusBindingSource
            // 
            this.dtAccountStatusBindingSource.DataMember = "dtAccountStatus";
            // 
            // dtAdvanceScheduleBindingSource
            // 
            this.dtAdvanceScheduleBindingSource.DataMember = "dtAdvanceSchedule";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.cmbEstimateNo);
            this.pnlPrint.Controls.Add(this.lblEstimateNo);
            this.pnlPrint.Controls.Add(this.cmbStatus);
            this.pnlPrint.Controls.Add(this.cmbEstimateTo);
            this.pnlPrint.Controls.Add(this.cmbName);
            this.pnlPrint.Controls.Add(this.rbRepairing);
            this.pnlPrint.Controls.Add(this.rbSales);
            this.pnlPrint.Controls.Add(this.lblStatus);
            this.pnlPrint.Controls.Add(this.lblName);
            this.pnlPrint.Controls.Add(this.lblEstimateTo);
            this.pnlPrint.Controls.Add(this.lblEstimateType);
            this.pnlPrint.Controls.Add(this.dtToDate);
            this.pnlPrint.Controls.Add(this.dtFromDate);
            this.pnlPrint.Controls.Add(this.label4);
            this.pnlPrint.Controls.Add(this.label6);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(12, 34);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(866, 110);
            this.pnlPrint.TabIndex = 76;
            // 
            // cmbEstimateNo
            // 
            this.cmbEstimateNo.FormattingEnabled = true;
            this.cmbEstimateNo.Location = new System.Drawing.Point(143, 58);
            this.cmbEstimateNo.Name = "cmbEstimateNo";
            this.cmbEstimateNo.Size = new System.Drawing.Size(170, 21);
            this.cmbEstimateNo.TabIndex = 234;
            this.cmbEstimateNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEstimateNo_KeyDown);
            // 
            // lblEstimateNo
            // 
            this.lblEstimateNo.Location = new System.Drawing.Point(11, 57);
            this.lblEstimateNo.Name = "lblEstimateNo";
            this.lblEstimateNo.Size = new System.Drawing.Size(100, 23);
            this.lblEstimateNo.TabIndex = 233;
            this.lblEstimateNo.Text = "Estimate No";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Pending",
            "Complete",
            "All"});
            this.cmbStatus.Location = new System.Drawing.Point(545, 58);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(171, 21);
            this.cmbStatus.TabIndex = 232;
            this.cmbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbStatus_KeyDown);
            // 
            // cmbEstimateTo
            // 
            this.cmbEstimateTo.FormattingEnabled = true;
            this.cmbEstimateTo.Items.AddRange(new object[] {
            "Distributor",
            "Dealer",
            "Customer"});
            this.cmbEstimateTo.Location = new System.Drawing.Point(143, 32);
            this.cmbEstimateTo.Name = "cmbEstimateTo";
            this.cmbEstimateTo.Size = new System.Drawing.Size(170, 21);
            this.cmbEstimateTo.TabIndex = 226;
            this.cmbEstimateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEstimateTo_KeyDown);
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(545, 32);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(248, 21);
            this.cmbName.TabIndex = 227;
            this.cmbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyDown);
            // 
            // rbRepairing
            // 
            this.rbRepairing.AutoSize = true;
            this.rbRepairing.Location = new System.Drawing.Point(204, 7);
            this.rbRepairing.Name = "rbRepairing";
            this.rbRepairing.Size = new System.Drawing.Size(70, 17);
            this.rbRepairing.TabIndex = 225;
            this.rbRepairing.TabStop = true;
            this.rbRepairing.Text = "Repairing";
            this.rbRepairing.UseVisualStyleBackColor = true;
            this.rbRepairing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbRepairing_KeyDown);
            // 
            // rbSales
            // 
            this.rbSales.AutoSize = true;
            this.rbSales.Location = new System.Drawing.Point(143, 7);
            this.rbSales.Name = "rbSales";
            this.rbSales.Size = new System.Drawing.Size(51, 17);
            this.rbSales.TabIndex = 224;
            this.rbSales.TabStop = true;
            this.rbSales.Text = "Sales";
            this.rbSales.UseVisualStyleBackColor = true;
            this.rbSales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbSales_KeyDown);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(422, 57);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(74, 23);
            this.lblStatus.TabIndex = 231;
            this.lblStatus.Text = "Status";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(422, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(74, 23);
            this.lblName.TabIndex = 230;
            this.lblName.Text = "Name";
            // 
            // lblEstimateTo
            // 
            this.lblEstimateTo.Location = new System.Drawing.Point(11, 32);
            this.lblEstimateTo.Name = "lblEstimateTo";
            this.lblEstimateTo.Size = new System.Drawing.Size(100, 23);
            this.lblEstimateTo.TabIndex = 229;
            this.lblEstimateTo.Text = "Estimate To";
            // 
            // lblEstimateType
            // 
            this.lblEstimateType.Location = new System.Drawing.Point(11, 7);
            this.lblEstimateType.Name = "lblEstimateType";
            this.lblEstimateType.Size = new System.Drawing.Size(100, 23);
            this.lblEstimateType.TabIndex = 228;
            this.lblEstimateType.Text = "Estimate Type";
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(545, 84);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(171, 20);
            this.dtToDate.TabIndex = 221;
            this.dtToDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtToDate_KeyDown);
            this.dtToDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(143, 84);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(170, 20);
            this.dtFromDate.TabIndex = 220;
            this.dtFromDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFromDate_KeyDown);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(422, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 223;
            this.label4.Text = "To Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 222;
            this.label6.Text = "From Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(718, 83);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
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
            this.imgIcon.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Icon;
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
            this.lblFormCaption.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 74;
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
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(12, 149);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(864, 504);
            this.rptView.TabIndex = 77;
            // 
            // frmEACRptAccountStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 666);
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
            this.Name = "frmEACRptAccountStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptECR_FormClosing);
            this.Load += new System.EventHandler(this.frmRptECR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEACRptAccountStatus_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEACRptAccountStatus_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dtAccountStatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdvanceScheduleBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource dtECRBindingSource;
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
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource dtAdvanceScheduleBindingSource;
        private System.Windows.Forms.ComboBox cmbEstimateNo;
        private System.Windows.Forms.Label lblEstimateNo;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.ComboBox cmbEstimateTo;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.RadioButton rbRepairing;
        private System.Windows.Forms.RadioButton rbSales;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblEstimateTo;
        private System.Windows.Forms.Label lblEstimateType;
        private System.Windows.Forms.BindingSource dtAccountStatusBindingSource;
        private FentaNia.Report.Reports.DSAccountStatus DSAccountStatus;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
    }
}
