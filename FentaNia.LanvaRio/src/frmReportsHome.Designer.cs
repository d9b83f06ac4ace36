namespace FentaNia.LanvaRio
{
    partial class frmReportsHome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportsHome));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.rbStockSummary = new System.Windows.Forms.RadioButton();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.pnlAccount = new System.Windows.Forms.Panel();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.rbItemRegister = new System.Windows.Forms.RadioButton();
            this.rbPurchaseRegister = new System.Windows.Forms.RadioButton();
            this.rbSalesRegister = new System.Windows.Forms.RadioButton();
            this.rbOrnametsBook = new System.Windows.Forms.RadioButton();
            this.rbCashBook = new System.Windows.Forms.RadioButton();
            this.rbDayBook = new System.Windows.Forms.RadioButton();
            this.rbDueList = new System.Windows.Forms.RadioButton();
            this.rbAccountOnScreen = new System.Windows.Forms.RadioButton();
            this.rbAccountCompact = new System.Windows.Forms.RadioButton();
            this.rbAccountDetail = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.btnPrint = new System.Windows.Forms.Button();
            this.rbBankBook = new System.Windows.Forms.RadioButton();
            this.rbCarryForwardedAccountStatement = new System.Windows.Forms.RadioButton();
            this.pnladdedit.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.pnlAccount.SuspendLayout();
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
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.rbCarryForwardedAccountStatement);
            this.pnladdedit.Controls.Add(this.rbBankBook);
            this.pnladdedit.Controls.Add(this.rbStockSummary);
            this.pnladdedit.Controls.Add(this.rbItemRegister);
            this.pnladdedit.Controls.Add(this.rbPurchaseRegister);
            this.pnladdedit.Controls.Add(this.rbSalesRegister);
            this.pnladdedit.Controls.Add(this.rbOrnametsBook);
            this.pnladdedit.Controls.Add(this.rbCashBook);
            this.pnladdedit.Controls.Add(this.rbDayBook);
            this.pnladdedit.Controls.Add(this.rbDueList);
            this.pnladdedit.Controls.Add(this.rbAccountOnScreen);
            this.pnladdedit.Controls.Add(this.rbAccountCompact);
            this.pnladdedit.Controls.Add(this.rbAccountDetail);
            this.pnladdedit.Controls.Add(this.pnlDetail);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(374, 505);
            this.pnladdedit.TabIndex = 0;
            this.pnladdedit.Paint += new System.Windows.Forms.PaintEventHandler(this.pnladdedit_Paint);
            // 
            // rbStockSummary
            // 
            this.rbStockSummary.AutoSize = true;
            this.rbStockSummary.Location = new System.Drawing.Point(78, 266);
            this.rbStockSummary.Name = "rbStockSummary";
            this.rbStockSummary.Size = new System.Drawing.Size(99, 17);
            this.rbStockSummary.TabIndex = 4;
            this.rbStockSummary.TabStop = true;
            this.rbStockSummary.Tag = "46";
            this.rbStockSummary.Text = "Stock Summary";
            this.rbStockSummary.UseVisualStyleBackColor = true;
            this.rbStockSummary.CheckedChanged += new System.EventHandler(this.rbStockSummary_CheckedChanged);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.pnlAccount);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Controls.Add(this.dtpFromDate);
            this.pnlDetail.Controls.Add(this.dtpToDate);
            this.pnlDetail.Location = new System.Drawing.Point(3, 360);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(358, 99);
            this.pnlDetail.TabIndex = 14;
            // 
            // pnlAccount
            // 
            this.pnlAccount.Controls.Add(this.lblAccount);
            this.pnlAccount.Controls.Add(this.cmbAccount);
            this.pnlAccount.Location = new System.Drawing.Point(4, 65);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(351, 29);
            this.pnlAccount.TabIndex = 123;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(3, 8);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(47, 13);
            this.lblAccount.TabIndex = 120;
            this.lblAccount.Text = "Account";
            // 
            // cmbAccount
            // 
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(97, 4);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(241, 21);
            this.cmbAccount.TabIndex = 1;
            this.cmbAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccount_KeyUp);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(7, 7);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From Date";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(7, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 104;
            this.lblToDate.Text = "To Date";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(101, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(114, 20);
            this.dtpFromDate.TabIndex = 1;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(101, 35);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(114, 20);
            this.dtpToDate.TabIndex = 2;
            // 
            // rbItemRegister
            // 
            this.rbItemRegister.AutoSize = true;
            this.rbItemRegister.Location = new System.Drawing.Point(78, 200);
            this.rbItemRegister.Name = "rbItemRegister";
            this.rbItemRegister.Size = new System.Drawing.Size(87, 17);
            this.rbItemRegister.TabIndex = 13;
            this.rbItemRegister.TabStop = true;
            this.rbItemRegister.Tag = "55";
            this.rbItemRegister.Text = "Item Register";
            this.rbItemRegister.UseVisualStyleBackColor = true;
            this.rbItemRegister.CheckedChanged += new System.EventHandler(this.rbItemRegister_CheckedChanged);
            // 
            // rbPurchaseRegister
            // 
            this.rbPurchaseRegister.AutoSize = true;
            this.rbPurchaseRegister.Location = new System.Drawing.Point(78, 178);
            this.rbPurchaseRegister.Name = "rbPurchaseRegister";
            this.rbPurchaseRegister.Size = new System.Drawing.Size(112, 17);
            this.rbPurchaseRegister.TabIndex = 12;
            this.rbPurchaseRegister.TabStop = true;
            this.rbPurchaseRegister.Tag = "54";
            this.rbPurchaseRegister.Text = "Purchase Register";
            this.rbPurchaseRegister.UseVisualStyleBackColor = true;
            this.rbPurchaseRegister.CheckedChanged += new System.EventHandler(this.rbPurchaseRegister_CheckedChanged);
            // 
            // rbSalesRegister
            // 
            this.rbSalesRegister.AutoSize = true;
            this.rbSalesRegister.Location = new System.Drawing.Point(78, 156);
            this.rbSalesRegister.Name = "rbSalesRegister";
            this.rbSalesRegister.Size = new System.Drawing.Size(93, 17);
            this.rbSalesRegister.TabIndex = 11;
            this.rbSalesRegister.TabStop = true;
            this.rbSalesRegister.Tag = "53";
            this.rbSalesRegister.Text = "Sales Register";
            this.rbSalesRegister.UseVisualStyleBackColor = true;
            this.rbSalesRegister.CheckedChanged += new System.EventHandler(this.rbSalesRegister_CheckedChanged);
            // 
            // rbOrnametsBook
            // 
            this.rbOrnametsBook.AutoSize = true;
            this.rbOrnametsBook.Location = new System.Drawing.Point(78, 134);
            this.rbOrnametsBook.Name = "rbOrnametsBook";
            this.rbOrnametsBook.Size = new System.Drawing.Size(104, 17);
            this.rbOrnametsBook.TabIndex = 8;
            this.rbOrnametsBook.TabStop = true;
            this.rbOrnametsBook.Tag = "50";
            this.rbOrnametsBook.Text = "Ornaments Book";
            this.rbOrnametsBook.UseVisualStyleBackColor = true;
            this.rbOrnametsBook.CheckedChanged += new System.EventHandler(this.rbOrnametsBook_CheckedChanged);
            // 
            // rbCashBook
            // 
            this.rbCashBook.AutoSize = true;
            this.rbCashBook.Location = new System.Drawing.Point(78, 90);
            this.rbCashBook.Name = "rbCashBook";
            this.rbCashBook.Size = new System.Drawing.Size(77, 17);
            this.rbCashBook.TabIndex = 6;
            this.rbCashBook.TabStop = true;
            this.rbCashBook.Tag = "48";
            this.rbCashBook.Text = "Cash Book";
            this.rbCashBook.UseVisualStyleBackColor = true;
            this.rbCashBook.CheckedChanged += new System.EventHandler(this.rbCashBook_CheckedChanged);
            // 
            // rbDayBook
            // 
            this.rbDayBook.AutoSize = true;
            this.rbDayBook.Location = new System.Drawing.Point(78, 68);
            this.rbDayBook.Name = "rbDayBook";
            this.rbDayBook.Size = new System.Drawing.Size(72, 17);
            this.rbDayBook.TabIndex = 5;
            this.rbDayBook.TabStop = true;
            this.rbDayBook.Tag = "47";
            this.rbDayBook.Text = "Day Book";
            this.rbDayBook.UseVisualStyleBackColor = true;
            this.rbDayBook.CheckedChanged += new System.EventHandler(this.rbDayBook_CheckedChanged);
            // 
            // rbDueList
            // 
            this.rbDueList.AutoSize = true;
            this.rbDueList.Location = new System.Drawing.Point(78, 244);
            this.rbDueList.Name = "rbDueList";
            this.rbDueList.Size = new System.Drawing.Size(64, 17);
            this.rbDueList.TabIndex = 3;
            this.rbDueList.TabStop = true;
            this.rbDueList.Tag = "44";
            this.rbDueList.Text = "Due List";
            this.rbDueList.UseVisualStyleBackColor = true;
            this.rbDueList.CheckedChanged += new System.EventHandler(this.rbDueList_CheckedChanged);
            // 
            // rbAccountOnScreen
            // 
            this.rbAccountOnScreen.AutoSize = true;
            this.rbAccountOnScreen.Location = new System.Drawing.Point(78, 46);
            this.rbAccountOnScreen.Name = "rbAccountOnScreen";
            this.rbAccountOnScreen.Size = new System.Drawing.Size(119, 17);
            this.rbAccountOnScreen.TabIndex = 2;
            this.rbAccountOnScreen.TabStop = true;
            this.rbAccountOnScreen.Tag = "32";
            this.rbAccountOnScreen.Text = "Account On Screen";
            this.rbAccountOnScreen.UseVisualStyleBackColor = true;
            this.rbAccountOnScreen.CheckedChanged += new System.EventHandler(this.rbAccountOnScreen_CheckedChanged);
            // 
            // rbAccountCompact
            // 
            this.rbAccountCompact.AutoSize = true;
            this.rbAccountCompact.Location = new System.Drawing.Point(78, 24);
            this.rbAccountCompact.Name = "rbAccountCompact";
            this.rbAccountCompact.Size = new System.Drawing.Size(116, 17);
            this.rbAccountCompact.TabIndex = 1;
            this.rbAccountCompact.TabStop = true;
            this.rbAccountCompact.Tag = "43";
            this.rbAccountCompact.Text = "Account - Compact";
            this.rbAccountCompact.UseVisualStyleBackColor = true;
            this.rbAccountCompact.CheckedChanged += new System.EventHandler(this.rbAccountCompact_CheckedChanged);
            // 
            // rbAccountDetail
            // 
            this.rbAccountDetail.AutoSize = true;
            this.rbAccountDetail.Location = new System.Drawing.Point(78, 2);
            this.rbAccountDetail.Name = "rbAccountDetail";
            this.rbAccountDetail.Size = new System.Drawing.Size(95, 17);
            this.rbAccountDetail.TabIndex = 0;
            this.rbAccountDetail.TabStop = true;
            this.rbAccountDetail.Tag = "198";
            this.rbAccountDetail.Text = "Account Detail";
            this.rbAccountDetail.UseVisualStyleBackColor = true;
            this.rbAccountDetail.CheckedChanged += new System.EventHandler(this.rbAccountDetail_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(266, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 1555;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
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
            this.btnExit.Location = new System.Drawing.Point(171, 506);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(54, 505);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 21);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // rbBankBook
            // 
            this.rbBankBook.AutoSize = true;
            this.rbBankBook.Location = new System.Drawing.Point(78, 112);
            this.rbBankBook.Name = "rbBankBook";
            this.rbBankBook.Size = new System.Drawing.Size(78, 17);
            this.rbBankBook.TabIndex = 1556;
            this.rbBankBook.TabStop = true;
            this.rbBankBook.Tag = "148";
            this.rbBankBook.Text = "Bank Book";
            this.rbBankBook.UseVisualStyleBackColor = true;
            this.rbBankBook.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // rbCarryForwardedAccountStatement
            // 
            this.rbCarryForwardedAccountStatement.AutoSize = true;
            this.rbCarryForwardedAccountStatement.Location = new System.Drawing.Point(78, 222);
            this.rbCarryForwardedAccountStatement.Name = "rbCarryForwardedAccountStatement";
            this.rbCarryForwardedAccountStatement.Size = new System.Drawing.Size(137, 17);
            this.rbCarryForwardedAccountStatement.TabIndex = 2;
            this.rbCarryForwardedAccountStatement.TabStop = true;
            this.rbCarryForwardedAccountStatement.Tag = "43";
            this.rbCarryForwardedAccountStatement.Text = "C/F Account Statement";
            this.rbCarryForwardedAccountStatement.UseVisualStyleBackColor = true;
            this.rbCarryForwardedAccountStatement.CheckedChanged += new System.EventHandler(this.rbCarryForwardedAccountStatement_CheckedChanged);
            // 
            // frmReportsHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 544);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "frmReportsHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmReportsHome_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportsHome_KeyDown);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.pnlAccount.ResumeLayout(false);
            this.pnlAccount.PerformLayout();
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

        private System.Windows.Forms.Panel pnladdedit;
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
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbItemRegister;
        private System.Windows.Forms.RadioButton rbPurchaseRegister;
        private System.Windows.Forms.RadioButton rbOrnametsBook;
        private System.Windows.Forms.RadioButton rbCashBook;
        private System.Windows.Forms.RadioButton rbDayBook;
        private System.Windows.Forms.RadioButton rbDueList;
        private System.Windows.Forms.RadioButton rbAccountOnScreen;
        private System.Windows.Forms.RadioButton rbAccountCompact;
        private System.Windows.Forms.RadioButton rbAccountDetail;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Panel pnlAccount;
        private System.Windows.Forms.RadioButton rbStockSummary;
        private System.Windows.Forms.RadioButton rbSalesRegister;
        private System.Windows.Forms.RadioButton rbBankBook;
        private System.Windows.Forms.RadioButton rbCarryForwardedAccountStatement;
    }
}
