namespace FentaNia.LanvaRio
{
    partial class frmEAPrefixMaster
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAPrefixMaster));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBankVoucher = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPrefix14 = new System.Windows.Forms.TextBox();
            this.txtFirstNo14 = new System.Windows.Forms.TextBox();
            this.pnlReceipt = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPrefix13 = new System.Windows.Forms.TextBox();
            this.txtFirstNo13 = new System.Windows.Forms.TextBox();
            this.pnlPayment = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPrefix12 = new System.Windows.Forms.TextBox();
            this.txtFirstNo12 = new System.Windows.Forms.TextBox();
            this.pnlFineDepositIssue = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPrefix11 = new System.Windows.Forms.TextBox();
            this.txtFirstNo11 = new System.Windows.Forms.TextBox();
            this.pnlFineDepositReceipt = new System.Windows.Forms.Panel();
            this.txtFirstNo10 = new System.Windows.Forms.TextBox();
            this.txtPrefix10 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlGSTPurchase = new System.Windows.Forms.Panel();
            this.txtPrefix9 = new System.Windows.Forms.TextBox();
            this.txtFirstNo9 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSalesReturn = new System.Windows.Forms.Panel();
            this.txtFirstNo8 = new System.Windows.Forms.TextBox();
            this.txtPrefix8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlPurchaseInvoice = new System.Windows.Forms.Panel();
            this.txtPrefix6 = new System.Windows.Forms.TextBox();
            this.txtFirstNo6 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlJobworkReciept = new System.Windows.Forms.Panel();
            this.txtPrefix5 = new System.Windows.Forms.TextBox();
            this.txtFirstNo5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlPurchaseReturn = new System.Windows.Forms.Panel();
            this.txtFirstNo4 = new System.Windows.Forms.TextBox();
            this.txtPrefix4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlSalesInvoice = new System.Windows.Forms.Panel();
            this.txtFirstNo2 = new System.Windows.Forms.TextBox();
            this.txtPrefix2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlJournal = new System.Windows.Forms.Panel();
            this.txtFirstNo15 = new System.Windows.Forms.TextBox();
            this.txtPrefix15 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlJobWorkInvoice = new System.Windows.Forms.Panel();
            this.txtFirstNo1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPrefix1 = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblFirstNo = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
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
            this.pnladdedit.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlBankVoucher.SuspendLayout();
            this.pnlReceipt.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlFineDepositIssue.SuspendLayout();
            this.pnlFineDepositReceipt.SuspendLayout();
            this.pnlGSTPurchase.SuspendLayout();
            this.pnlSalesReturn.SuspendLayout();
            this.pnlPurchaseInvoice.SuspendLayout();
            this.pnlJobworkReciept.SuspendLayout();
            this.pnlPurchaseReturn.SuspendLayout();
            this.pnlSalesInvoice.SuspendLayout();
            this.pnlJournal.SuspendLayout();
            this.pnlJobWorkInvoice.SuspendLayout();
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
            this.pnladdedit.Controls.Add(this.pnlMain);
            this.pnladdedit.Controls.Add(this.btnSave);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Location = new System.Drawing.Point(36, 28);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(567, 555);
            this.pnladdedit.TabIndex = 1;
            this.pnladdedit.UseWaitCursor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlBankVoucher);
            this.pnlMain.Controls.Add(this.pnlReceipt);
            this.pnlMain.Controls.Add(this.pnlPayment);
            this.pnlMain.Controls.Add(this.pnlFineDepositIssue);
            this.pnlMain.Controls.Add(this.pnlFineDepositReceipt);
            this.pnlMain.Controls.Add(this.pnlGSTPurchase);
            this.pnlMain.Controls.Add(this.pnlSalesReturn);
            this.pnlMain.Controls.Add(this.pnlPurchaseInvoice);
            this.pnlMain.Controls.Add(this.pnlJobworkReciept);
            this.pnlMain.Controls.Add(this.pnlPurchaseReturn);
            this.pnlMain.Controls.Add(this.pnlSalesInvoice);
            this.pnlMain.Controls.Add(this.pnlJournal);
            this.pnlMain.Controls.Add(this.pnlJobWorkInvoice);
            this.pnlMain.Controls.Add(this.lblType);
            this.pnlMain.Controls.Add(this.lblFirstNo);
            this.pnlMain.Controls.Add(this.lblPrefix);
            this.pnlMain.Location = new System.Drawing.Point(14, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(550, 505);
            this.pnlMain.TabIndex = 368;
            this.pnlMain.UseWaitCursor = true;
            // 
            // pnlBankVoucher
            // 
            this.pnlBankVoucher.Controls.Add(this.label15);
            this.pnlBankVoucher.Controls.Add(this.txtPrefix14);
            this.pnlBankVoucher.Controls.Add(this.txtFirstNo14);
            this.pnlBankVoucher.Location = new System.Drawing.Point(12, 381);
            this.pnlBankVoucher.Name = "pnlBankVoucher";
            this.pnlBankVoucher.Size = new System.Drawing.Size(516, 30);
            this.pnlBankVoucher.TabIndex = 490;
            this.pnlBankVoucher.UseWaitCursor = true;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(66, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 484;
            this.label15.Tag = "*";
            this.label15.Text = "Bank Voucher";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.UseWaitCursor = true;
            // 
            // txtPrefix14
            // 
            this.txtPrefix14.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix14.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix14.MaxLength = 5;
            this.txtPrefix14.Name = "txtPrefix14";
            this.txtPrefix14.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix14.TabIndex = 482;
            this.txtPrefix14.UseWaitCursor = true;
            // 
            // txtFirstNo14
            // 
            this.txtFirstNo14.Location = new System.Drawing.Point(349, 4);
            this.txtFirstNo14.Name = "txtFirstNo14";
            this.txtFirstNo14.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo14.TabIndex = 483;
            this.txtFirstNo14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo14.UseWaitCursor = true;
            // 
            // pnlReceipt
            // 
            this.pnlReceipt.Controls.Add(this.label13);
            this.pnlReceipt.Controls.Add(this.txtPrefix13);
            this.pnlReceipt.Controls.Add(this.txtFirstNo13);
            this.pnlReceipt.Location = new System.Drawing.Point(12, 350);
            this.pnlReceipt.Name = "pnlReceipt";
            this.pnlReceipt.Size = new System.Drawing.Size(516, 30);
            this.pnlReceipt.TabIndex = 490;
            this.pnlReceipt.UseWaitCursor = true;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(66, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 13);
            this.label13.TabIndex = 481;
            this.label13.Tag = "*";
            this.label13.Text = "Receipt Voucher";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.UseWaitCursor = true;
            // 
            // txtPrefix13
            // 
            this.txtPrefix13.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix13.Location = new System.Drawing.Point(250, 4);
            this.txtPrefix13.MaxLength = 5;
            this.txtPrefix13.Name = "txtPrefix13";
            this.txtPrefix13.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix13.TabIndex = 479;
            this.txtPrefix13.UseWaitCursor = true;
            // 
            // txtFirstNo13
            // 
            this.txtFirstNo13.Location = new System.Drawing.Point(348, 4);
            this.txtFirstNo13.Name = "txtFirstNo13";
            this.txtFirstNo13.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo13.TabIndex = 480;
            this.txtFirstNo13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo13.UseWaitCursor = true;
            // 
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.label12);
            this.pnlPayment.Controls.Add(this.txtPrefix12);
            this.pnlPayment.Controls.Add(this.txtFirstNo12);
            this.pnlPayment.Location = new System.Drawing.Point(12, 319);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(516, 30);
            this.pnlPayment.TabIndex = 490;
            this.pnlPayment.UseWaitCursor = true;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(66, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 478;
            this.label12.Tag = "*";
            this.label12.Text = "Payment Voucher";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.UseWaitCursor = true;
            // 
            // txtPrefix12
            // 
            this.txtPrefix12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix12.Location = new System.Drawing.Point(250, 5);
            this.txtPrefix12.MaxLength = 5;
            this.txtPrefix12.Name = "txtPrefix12";
            this.txtPrefix12.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix12.TabIndex = 476;
            this.txtPrefix12.UseWaitCursor = true;
            // 
            // txtFirstNo12
            // 
            this.txtFirstNo12.Location = new System.Drawing.Point(348, 5);
            this.txtFirstNo12.Name = "txtFirstNo12";
            this.txtFirstNo12.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo12.TabIndex = 477;
            this.txtFirstNo12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo12.UseWaitCursor = true;
            // 
            // pnlFineDepositIssue
            // 
            this.pnlFineDepositIssue.Controls.Add(this.label11);
            this.pnlFineDepositIssue.Controls.Add(this.txtPrefix11);
            this.pnlFineDepositIssue.Controls.Add(this.txtFirstNo11);
            this.pnlFineDepositIssue.Location = new System.Drawing.Point(12, 289);
            this.pnlFineDepositIssue.Name = "pnlFineDepositIssue";
            this.pnlFineDepositIssue.Size = new System.Drawing.Size(516, 28);
            this.pnlFineDepositIssue.TabIndex = 490;
            this.pnlFineDepositIssue.UseWaitCursor = true;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(66, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 13);
            this.label11.TabIndex = 475;
            this.label11.Tag = "*";
            this.label11.Text = "Fine Deposit Issue";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.UseWaitCursor = true;
            // 
            // txtPrefix11
            // 
            this.txtPrefix11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix11.Location = new System.Drawing.Point(250, 2);
            this.txtPrefix11.MaxLength = 5;
            this.txtPrefix11.Name = "txtPrefix11";
            this.txtPrefix11.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix11.TabIndex = 473;
            this.txtPrefix11.UseWaitCursor = true;
            // 
            // txtFirstNo11
            // 
            this.txtFirstNo11.Location = new System.Drawing.Point(348, 3);
            this.txtFirstNo11.Name = "txtFirstNo11";
            this.txtFirstNo11.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo11.TabIndex = 474;
            this.txtFirstNo11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo11.UseWaitCursor = true;
            // 
            // pnlFineDepositReceipt
            // 
            this.pnlFineDepositReceipt.Controls.Add(this.txtFirstNo10);
            this.pnlFineDepositReceipt.Controls.Add(this.txtPrefix10);
            this.pnlFineDepositReceipt.Controls.Add(this.label8);
            this.pnlFineDepositReceipt.Location = new System.Drawing.Point(12, 257);
            this.pnlFineDepositReceipt.Name = "pnlFineDepositReceipt";
            this.pnlFineDepositReceipt.Size = new System.Drawing.Size(516, 30);
            this.pnlFineDepositReceipt.TabIndex = 490;
            this.pnlFineDepositReceipt.UseWaitCursor = true;
            // 
            // txtFirstNo10
            // 
            this.txtFirstNo10.Location = new System.Drawing.Point(349, 4);
            this.txtFirstNo10.Name = "txtFirstNo10";
            this.txtFirstNo10.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo10.TabIndex = 471;
            this.txtFirstNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo10.UseWaitCursor = true;
            // 
            // txtPrefix10
            // 
            this.txtPrefix10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix10.Location = new System.Drawing.Point(250, 4);
            this.txtPrefix10.MaxLength = 5;
            this.txtPrefix10.Name = "txtPrefix10";
            this.txtPrefix10.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix10.TabIndex = 470;
            this.txtPrefix10.UseWaitCursor = true;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(66, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 13);
            this.label8.TabIndex = 472;
            this.label8.Tag = "*";
            this.label8.Text = "Fine Deposit Receipt";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.UseWaitCursor = true;
            // 
            // pnlGSTPurchase
            // 
            this.pnlGSTPurchase.Controls.Add(this.txtPrefix9);
            this.pnlGSTPurchase.Controls.Add(this.txtFirstNo9);
            this.pnlGSTPurchase.Controls.Add(this.label1);
            this.pnlGSTPurchase.Location = new System.Drawing.Point(12, 225);
            this.pnlGSTPurchase.Name = "pnlGSTPurchase";
            this.pnlGSTPurchase.Size = new System.Drawing.Size(516, 30);
            this.pnlGSTPurchase.TabIndex = 490;
            this.pnlGSTPurchase.UseWaitCursor = true;
            // 
            // txtPrefix9
            // 
            this.txtPrefix9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix9.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix9.MaxLength = 5;
            this.txtPrefix9.Name = "txtPrefix9";
            this.txtPrefix9.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix9.TabIndex = 467;
            this.txtPrefix9.UseWaitCursor = true;
            // 
            // txtFirstNo9
            // 
            this.txtFirstNo9.Location = new System.Drawing.Point(349, 4);
            this.txtFirstNo9.Name = "txtFirstNo9";
            this.txtFirstNo9.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo9.TabIndex = 468;
            this.txtFirstNo9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo9.UseWaitCursor = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 469;
            this.label1.Tag = "*";
            this.label1.Text = "GST Purchase";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.UseWaitCursor = true;
            // 
            // pnlSalesReturn
            // 
            this.pnlSalesReturn.Controls.Add(this.txtFirstNo8);
            this.pnlSalesReturn.Controls.Add(this.txtPrefix8);
            this.pnlSalesReturn.Controls.Add(this.label9);
            this.pnlSalesReturn.Location = new System.Drawing.Point(12, 191);
            this.pnlSalesReturn.Name = "pnlSalesReturn";
            this.pnlSalesReturn.Size = new System.Drawing.Size(516, 32);
            this.pnlSalesReturn.TabIndex = 490;
            this.pnlSalesReturn.UseWaitCursor = true;
            // 
            // txtFirstNo8
            // 
            this.txtFirstNo8.Location = new System.Drawing.Point(349, 5);
            this.txtFirstNo8.Name = "txtFirstNo8";
            this.txtFirstNo8.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo8.TabIndex = 455;
            this.txtFirstNo8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo8.UseWaitCursor = true;
            // 
            // txtPrefix8
            // 
            this.txtPrefix8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix8.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix8.MaxLength = 5;
            this.txtPrefix8.Name = "txtPrefix8";
            this.txtPrefix8.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix8.TabIndex = 454;
            this.txtPrefix8.UseWaitCursor = true;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(66, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 465;
            this.label9.Tag = "*";
            this.label9.Text = "Sales Return";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.UseWaitCursor = true;
            // 
            // pnlPurchaseInvoice
            // 
            this.pnlPurchaseInvoice.Controls.Add(this.txtPrefix6);
            this.pnlPurchaseInvoice.Controls.Add(this.txtFirstNo6);
            this.pnlPurchaseInvoice.Controls.Add(this.label4);
            this.pnlPurchaseInvoice.Location = new System.Drawing.Point(12, 159);
            this.pnlPurchaseInvoice.Name = "pnlPurchaseInvoice";
            this.pnlPurchaseInvoice.Size = new System.Drawing.Size(516, 30);
            this.pnlPurchaseInvoice.TabIndex = 490;
            this.pnlPurchaseInvoice.UseWaitCursor = true;
            // 
            // txtPrefix6
            // 
            this.txtPrefix6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix6.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix6.MaxLength = 5;
            this.txtPrefix6.Name = "txtPrefix6";
            this.txtPrefix6.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix6.TabIndex = 452;
            this.txtPrefix6.UseWaitCursor = true;
            // 
            // txtFirstNo6
            // 
            this.txtFirstNo6.Location = new System.Drawing.Point(349, 4);
            this.txtFirstNo6.Name = "txtFirstNo6";
            this.txtFirstNo6.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo6.TabIndex = 453;
            this.txtFirstNo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo6.UseWaitCursor = true;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 464;
            this.label4.Tag = "*";
            this.label4.Text = "Purchase Invoice";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.UseWaitCursor = true;
            // 
            // pnlJobworkReciept
            // 
            this.pnlJobworkReciept.Controls.Add(this.txtPrefix5);
            this.pnlJobworkReciept.Controls.Add(this.txtFirstNo5);
            this.pnlJobworkReciept.Controls.Add(this.label10);
            this.pnlJobworkReciept.Location = new System.Drawing.Point(12, 127);
            this.pnlJobworkReciept.Name = "pnlJobworkReciept";
            this.pnlJobworkReciept.Size = new System.Drawing.Size(516, 30);
            this.pnlJobworkReciept.TabIndex = 490;
            this.pnlJobworkReciept.UseWaitCursor = true;
            // 
            // txtPrefix5
            // 
            this.txtPrefix5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix5.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix5.MaxLength = 5;
            this.txtPrefix5.Name = "txtPrefix5";
            this.txtPrefix5.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix5.TabIndex = 448;
            this.txtPrefix5.UseWaitCursor = true;
            // 
            // txtFirstNo5
            // 
            this.txtFirstNo5.Location = new System.Drawing.Point(349, 5);
            this.txtFirstNo5.Name = "txtFirstNo5";
            this.txtFirstNo5.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo5.TabIndex = 449;
            this.txtFirstNo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo5.UseWaitCursor = true;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(66, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 466;
            this.label10.Tag = "*";
            this.label10.Text = "JobWork Receipt";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.UseWaitCursor = true;
            // 
            // pnlPurchaseReturn
            // 
            this.pnlPurchaseReturn.Controls.Add(this.txtFirstNo4);
            this.pnlPurchaseReturn.Controls.Add(this.txtPrefix4);
            this.pnlPurchaseReturn.Controls.Add(this.label6);
            this.pnlPurchaseReturn.Location = new System.Drawing.Point(12, 95);
            this.pnlPurchaseReturn.Name = "pnlPurchaseReturn";
            this.pnlPurchaseReturn.Size = new System.Drawing.Size(516, 30);
            this.pnlPurchaseReturn.TabIndex = 490;
            this.pnlPurchaseReturn.UseWaitCursor = true;
            // 
            // txtFirstNo4
            // 
            this.txtFirstNo4.Location = new System.Drawing.Point(349, 5);
            this.txtFirstNo4.Name = "txtFirstNo4";
            this.txtFirstNo4.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo4.TabIndex = 447;
            this.txtFirstNo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo4.UseWaitCursor = true;
            // 
            // txtPrefix4
            // 
            this.txtPrefix4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix4.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix4.MaxLength = 5;
            this.txtPrefix4.Name = "txtPrefix4";
            this.txtPrefix4.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix4.TabIndex = 446;
            this.txtPrefix4.UseWaitCursor = true;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(66, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 462;
            this.label6.Tag = "*";
            this.label6.Text = "Purchase Return";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.UseWaitCursor = true;
            // 
            // pnlSalesInvoice
            // 
            this.pnlSalesInvoice.Controls.Add(this.txtFirstNo2);
            this.pnlSalesInvoice.Controls.Add(this.txtPrefix2);
            this.pnlSalesInvoice.Controls.Add(this.label3);
            this.pnlSalesInvoice.Location = new System.Drawing.Point(12, 63);
            this.pnlSalesInvoice.Name = "pnlSalesInvoice";
            this.pnlSalesInvoice.Size = new System.Drawing.Size(516, 30);
            this.pnlSalesInvoice.TabIndex = 490;
            this.pnlSalesInvoice.UseWaitCursor = true;
            // 
            // txtFirstNo2
            // 
            this.txtFirstNo2.Location = new System.Drawing.Point(349, 4);
            this.txtFirstNo2.Name = "txtFirstNo2";
            this.txtFirstNo2.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo2.TabIndex = 445;
            this.txtFirstNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo2.UseWaitCursor = true;
            // 
            // txtPrefix2
            // 
            this.txtPrefix2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix2.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix2.MaxLength = 5;
            this.txtPrefix2.Name = "txtPrefix2";
            this.txtPrefix2.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix2.TabIndex = 444;
            this.txtPrefix2.UseWaitCursor = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 461;
            this.label3.Tag = "*";
            this.label3.Text = "Sales Invoice";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.UseWaitCursor = true;
            // 
            // pnlJournal
            // 
            this.pnlJournal.Controls.Add(this.txtFirstNo15);
            this.pnlJournal.Controls.Add(this.txtPrefix15);
            this.pnlJournal.Controls.Add(this.label14);
            this.pnlJournal.Location = new System.Drawing.Point(12, 412);
            this.pnlJournal.Name = "pnlJournal";
            this.pnlJournal.Size = new System.Drawing.Size(516, 30);
            this.pnlJournal.TabIndex = 489;
            this.pnlJournal.UseWaitCursor = true;
            // 
            // txtFirstNo15
            // 
            this.txtFirstNo15.Location = new System.Drawing.Point(349, 5);
            this.txtFirstNo15.Name = "txtFirstNo15";
            this.txtFirstNo15.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo15.TabIndex = 486;
            this.txtFirstNo15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo15.UseWaitCursor = true;
            // 
            // txtPrefix15
            // 
            this.txtPrefix15.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix15.Location = new System.Drawing.Point(251, 5);
            this.txtPrefix15.MaxLength = 5;
            this.txtPrefix15.Name = "txtPrefix15";
            this.txtPrefix15.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix15.TabIndex = 485;
            this.txtPrefix15.UseWaitCursor = true;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(66, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 487;
            this.label14.Tag = "*";
            this.label14.Text = "Journal Voucher";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.UseWaitCursor = true;
            // 
            // pnlJobWorkInvoice
            // 
            this.pnlJobWorkInvoice.Controls.Add(this.txtFirstNo1);
            this.pnlJobWorkInvoice.Controls.Add(this.label7);
            this.pnlJobWorkInvoice.Controls.Add(this.txtPrefix1);
            this.pnlJobWorkInvoice.Location = new System.Drawing.Point(12, 31);
            this.pnlJobWorkInvoice.Name = "pnlJobWorkInvoice";
            this.pnlJobWorkInvoice.Size = new System.Drawing.Size(516, 30);
            this.pnlJobWorkInvoice.TabIndex = 488;
            this.pnlJobWorkInvoice.UseWaitCursor = true;
            // 
            // txtFirstNo1
            // 
            this.txtFirstNo1.Location = new System.Drawing.Point(349, 5);
            this.txtFirstNo1.Name = "txtFirstNo1";
            this.txtFirstNo1.Size = new System.Drawing.Size(80, 20);
            this.txtFirstNo1.TabIndex = 441;
            this.txtFirstNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFirstNo1.UseWaitCursor = true;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(66, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 459;
            this.label7.Tag = "*";
            this.label7.Text = "JobWork Invoice";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.UseWaitCursor = true;
            // 
            // txtPrefix1
            // 
            this.txtPrefix1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix1.Location = new System.Drawing.Point(251, 4);
            this.txtPrefix1.MaxLength = 5;
            this.txtPrefix1.Name = "txtPrefix1";
            this.txtPrefix1.Size = new System.Drawing.Size(62, 20);
            this.txtPrefix1.TabIndex = 440;
            this.txtPrefix1.UseWaitCursor = true;
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(99, 12);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(35, 13);
            this.lblType.TabIndex = 458;
            this.lblType.Tag = "*";
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType.UseWaitCursor = true;
            // 
            // lblFirstNo
            // 
            this.lblFirstNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFirstNo.AutoSize = true;
            this.lblFirstNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstNo.Location = new System.Drawing.Point(373, 12);
            this.lblFirstNo.Name = "lblFirstNo";
            this.lblFirstNo.Size = new System.Drawing.Size(55, 13);
            this.lblFirstNo.TabIndex = 457;
            this.lblFirstNo.Tag = "*";
            this.lblFirstNo.Text = "First No.";
            this.lblFirstNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFirstNo.UseWaitCursor = true;
            // 
            // lblPrefix
            // 
            this.lblPrefix.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefix.Location = new System.Drawing.Point(268, 12);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(39, 13);
            this.lblPrefix.TabIndex = 456;
            this.lblPrefix.Tag = "*";
            this.lblPrefix.Text = "Prefix";
            this.lblPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrefix.UseWaitCursor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(391, 524);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.UseWaitCursor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(260, 529);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.UseWaitCursor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.imgMin.UseWaitCursor = true;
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
            this.imgIcon.UseWaitCursor = true;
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
            this.lblFormCaption.UseWaitCursor = true;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            this.imgBottomLine.UseWaitCursor = true;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            this.imgRightLine.UseWaitCursor = true;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            this.imgBottomRightCorner.UseWaitCursor = true;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            this.imgBottomLeftCorner.UseWaitCursor = true;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            this.imgLeftLine.UseWaitCursor = true;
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
            this.imgClose.UseWaitCursor = true;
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
            this.imgTitle.UseWaitCursor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(161, 559);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.UseWaitCursor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmEAPrefixMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(612, 595);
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
            this.Name = "frmEAPrefixMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.frmEAPrefixMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAPrefixMaster_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAPrefixMaster_KeyPress);
            this.pnladdedit.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBankVoucher.ResumeLayout(false);
            this.pnlBankVoucher.PerformLayout();
            this.pnlReceipt.ResumeLayout(false);
            this.pnlReceipt.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlFineDepositIssue.ResumeLayout(false);
            this.pnlFineDepositIssue.PerformLayout();
            this.pnlFineDepositReceipt.ResumeLayout(false);
            this.pnlFineDepositReceipt.PerformLayout();
            this.pnlGSTPurchase.ResumeLayout(false);
            this.pnlGSTPurchase.PerformLayout();
            this.pnlSalesReturn.ResumeLayout(false);
            this.pnlSalesReturn.PerformLayout();
            this.pnlPurchaseInvoice.ResumeLayout(false);
            this.pnlPurchaseInvoice.PerformLayout();
            this.pnlJobworkReciept.ResumeLayout(false);
            this.pnlJobworkReciept.PerformLayout();
            this.pnlPurchaseReturn.ResumeLayout(false);
            this.pnlPurchaseReturn.PerformLayout();
            this.pnlSalesInvoice.ResumeLayout(false);
            this.pnlSalesInvoice.PerformLayout();
            this.pnlJournal.ResumeLayout(false);
            this.pnlJournal.PerformLayout();
            this.pnlJobWorkInvoice.ResumeLayout(false);
            this.pnlJobWorkInvoice.PerformLayout();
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
        private System.Windows.Forms.Button btnCancel;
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
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtFirstNo15;
        private System.Windows.Forms.TextBox txtPrefix15;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtFirstNo14;
        private System.Windows.Forms.TextBox txtPrefix14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtFirstNo13;
        private System.Windows.Forms.TextBox txtPrefix13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtFirstNo12;
        private System.Windows.Forms.TextBox txtPrefix12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtFirstNo11;
        private System.Windows.Forms.TextBox txtPrefix11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFirstNo10;
        private System.Windows.Forms.TextBox txtPrefix10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFirstNo9;
        private System.Windows.Forms.TextBox txtPrefix9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFirstNo8;
        private System.Windows.Forms.TextBox txtFirstNo6;
        private System.Windows.Forms.TextBox txtFirstNo5;
        private System.Windows.Forms.TextBox txtFirstNo4;
        private System.Windows.Forms.TextBox txtFirstNo2;
        private System.Windows.Forms.TextBox txtFirstNo1;
        private System.Windows.Forms.TextBox txtPrefix8;
        private System.Windows.Forms.TextBox txtPrefix6;
        private System.Windows.Forms.TextBox txtPrefix5;
        private System.Windows.Forms.TextBox txtPrefix4;
        private System.Windows.Forms.TextBox txtPrefix2;
        private System.Windows.Forms.TextBox txtPrefix1;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblFirstNo;
        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.Panel pnlPurchaseInvoice;
        private System.Windows.Forms.Panel pnlJobworkReciept;
        private System.Windows.Forms.Panel pnlPurchaseReturn;
        private System.Windows.Forms.Panel pnlSalesInvoice;
        private System.Windows.Forms.Panel pnlJournal;
        private System.Windows.Forms.Panel pnlJobWorkInvoice;
        private System.Windows.Forms.Panel pnlBankVoucher;
        private System.Windows.Forms.Panel pnlReceipt;
        private System.Windows.Forms.Panel pnlPayment;
        private System.Windows.Forms.Panel pnlFineDepositIssue;
        private System.Windows.Forms.Panel pnlFineDepositReceipt;
        private System.Windows.Forms.Panel pnlGSTPurchase;
        private System.Windows.Forms.Panel pnlSalesReturn;
    }
}
