namespace FentaNia.LanvaRio
{
    partial class frmEAVouTaxMap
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAVouTaxMap));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbPurchaseReturnAccount = new System.Windows.Forms.ComboBox();
            this.cmbSalesReturnAccount = new System.Windows.Forms.ComboBox();
            this.cmbPurchaseJobworkInvoiceAccount = new System.Windows.Forms.ComboBox();
            this.cmbPurchaseRetailInvoiceAccount = new System.Windows.Forms.ComboBox();
            this.cmbSalesTaxInvoiceAccont = new System.Windows.Forms.ComboBox();
            this.cmbSalesRetailInvoceAccount = new System.Windows.Forms.ComboBox();
            this.cmbPurchaseTaxInvoiceAccount = new System.Windows.Forms.ComboBox();
            this.cmbSalelsJobworkInvoiceAccount = new System.Windows.Forms.ComboBox();
            this.lblSalePurchaseAcc = new System.Windows.Forms.Label();
            this.lblTaxAccount = new System.Windows.Forms.Label();
            this.cmbPurchaseReturnTaxAcc = new System.Windows.Forms.ComboBox();
            this.cmbSalesReturnTaxAcc = new System.Windows.Forms.ComboBox();
            this.lblPurchaseReturn = new System.Windows.Forms.Label();
            this.lblSalesReturn = new System.Windows.Forms.Label();
            this.cmbPurchaseJobWorkInvoiceTaxAcc = new System.Windows.Forms.ComboBox();
            this.cmbPurchaseRetailInvoiceTaxAcc = new System.Windows.Forms.ComboBox();
            this.lblPurchaseJobWorkInvoice = new System.Windows.Forms.Label();
            this.lblPurchaseRetailInvoice = new System.Windows.Forms.Label();
            this.cmbSalesTaxInvoiceTaxAcc = new System.Windows.Forms.ComboBox();
            this.lblPurchaseTaxInvoice = new System.Windows.Forms.Label();
            this.cmbSalesRetailInvoiceTaxAcc = new System.Windows.Forms.ComboBox();
            this.cmbPurchaseTaxInvoiceTaxAcc = new System.Windows.Forms.ComboBox();
            this.lblSalesJobworkInvoice = new System.Windows.Forms.Label();
            this.cmbSalesJobworkInvoiceTaxAcc = new System.Windows.Forms.ComboBox();
            this.lblSalesTaxInvoice = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSalesRetailInvoice = new System.Windows.Forms.Label();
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
            this.pnladdedit.Controls.Add(this.btnSave);
            this.pnladdedit.Controls.Add(this.cmbPurchaseReturnAccount);
            this.pnladdedit.Controls.Add(this.cmbSalesReturnAccount);
            this.pnladdedit.Controls.Add(this.cmbPurchaseJobworkInvoiceAccount);
            this.pnladdedit.Controls.Add(this.cmbPurchaseRetailInvoiceAccount);
            this.pnladdedit.Controls.Add(this.cmbSalesTaxInvoiceAccont);
            this.pnladdedit.Controls.Add(this.cmbSalesRetailInvoceAccount);
            this.pnladdedit.Controls.Add(this.cmbPurchaseTaxInvoiceAccount);
            this.pnladdedit.Controls.Add(this.cmbSalelsJobworkInvoiceAccount);
            this.pnladdedit.Controls.Add(this.lblSalePurchaseAcc);
            this.pnladdedit.Controls.Add(this.lblTaxAccount);
            this.pnladdedit.Controls.Add(this.cmbPurchaseReturnTaxAcc);
            this.pnladdedit.Controls.Add(this.cmbSalesReturnTaxAcc);
            this.pnladdedit.Controls.Add(this.lblPurchaseReturn);
            this.pnladdedit.Controls.Add(this.lblSalesReturn);
            this.pnladdedit.Controls.Add(this.cmbPurchaseJobWorkInvoiceTaxAcc);
            this.pnladdedit.Controls.Add(this.cmbPurchaseRetailInvoiceTaxAcc);
            this.pnladdedit.Controls.Add(this.lblPurchaseJobWorkInvoice);
            this.pnladdedit.Controls.Add(this.lblPurchaseRetailInvoice);
            this.pnladdedit.Controls.Add(this.cmbSalesTaxInvoiceTaxAcc);
            this.pnladdedit.Controls.Add(this.lblPurchaseTaxInvoice);
            this.pnladdedit.Controls.Add(this.cmbSalesRetailInvoiceTaxAcc);
            this.pnladdedit.Controls.Add(this.cmbPurchaseTaxInvoiceTaxAcc);
            this.pnladdedit.Controls.Add(this.lblSalesJobworkInvoice);
            this.pnladdedit.Controls.Add(this.cmbSalesJobworkInvoiceTaxAcc);
            this.pnladdedit.Controls.Add(this.lblSalesTaxInvoice);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Controls.Add(this.lblSalesRetailInvoice);
            this.pnladdedit.Location = new System.Drawing.Point(8, 28);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(638, 319);
            this.pnladdedit.TabIndex = 1;
            this.pnladdedit.Paint += new System.Windows.Forms.PaintEventHandler(this.pnladdedit_Paint);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(414, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbPurchaseReturnAccount
            // 
            this.cmbPurchaseReturnAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseReturnAccount.FormattingEnabled = true;
            this.cmbPurchaseReturnAccount.Location = new System.Drawing.Point(430, 246);
            this.cmbPurchaseReturnAccount.Name = "cmbPurchaseReturnAccount";
            this.cmbPurchaseReturnAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseReturnAccount.TabIndex = 16;
            // 
            // cmbSalesReturnAccount
            // 
            this.cmbSalesReturnAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesReturnAccount.FormattingEnabled = true;
            this.cmbSalesReturnAccount.Location = new System.Drawing.Point(430, 215);
            this.cmbSalesReturnAccount.Name = "cmbSalesReturnAccount";
            this.cmbSalesReturnAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesReturnAccount.TabIndex = 14;
            // 
            // cmbPurchaseJobworkInvoiceAccount
            // 
            this.cmbPurchaseJobworkInvoiceAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseJobworkInvoiceAccount.FormattingEnabled = true;
            this.cmbPurchaseJobworkInvoiceAccount.Location = new System.Drawing.Point(430, 184);
            this.cmbPurchaseJobworkInvoiceAccount.Name = "cmbPurchaseJobworkInvoiceAccount";
            this.cmbPurchaseJobworkInvoiceAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseJobworkInvoiceAccount.TabIndex = 12;
            // 
            // cmbPurchaseRetailInvoiceAccount
            // 
            this.cmbPurchaseRetailInvoiceAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseRetailInvoiceAccount.FormattingEnabled = true;
            this.cmbPurchaseRetailInvoiceAccount.Location = new System.Drawing.Point(430, 154);
            this.cmbPurchaseRetailInvoiceAccount.Name = "cmbPurchaseRetailInvoiceAccount";
            this.cmbPurchaseRetailInvoiceAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseRetailInvoiceAccount.TabIndex = 10;
            // 
            // cmbSalesTaxInvoiceAccont
            // 
            this.cmbSalesTaxInvoiceAccont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesTaxInvoiceAccont.FormattingEnabled = true;
            this.cmbSalesTaxInvoiceAccont.Location = new System.Drawing.Point(430, 33);
            this.cmbSalesTaxInvoiceAccont.Name = "cmbSalesTaxInvoiceAccont";
            this.cmbSalesTaxInvoiceAccont.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesTaxInvoiceAccont.TabIndex = 2;
            // 
            // cmbSalesRetailInvoceAccount
            // 
            this.cmbSalesRetailInvoceAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesRetailInvoceAccount.FormattingEnabled = true;
            this.cmbSalesRetailInvoceAccount.Location = new System.Drawing.Point(430, 63);
            this.cmbSalesRetailInvoceAccount.Name = "cmbSalesRetailInvoceAccount";
            this.cmbSalesRetailInvoceAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesRetailInvoceAccount.TabIndex = 4;
            // 
            // cmbPurchaseTaxInvoiceAccount
            // 
            this.cmbPurchaseTaxInvoiceAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseTaxInvoiceAccount.FormattingEnabled = true;
            this.cmbPurchaseTaxInvoiceAccount.Location = new System.Drawing.Point(430, 124);
            this.cmbPurchaseTaxInvoiceAccount.Name = "cmbPurchaseTaxInvoiceAccount";
            this.cmbPurchaseTaxInvoiceAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseTaxInvoiceAccount.TabIndex = 8;
            // 
            // cmbSalelsJobworkInvoiceAccount
            // 
            this.cmbSalelsJobworkInvoiceAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalelsJobworkInvoiceAccount.FormattingEnabled = true;
            this.cmbSalelsJobworkInvoiceAccount.Location = new System.Drawing.Point(430, 94);
            this.cmbSalelsJobworkInvoiceAccount.Name = "cmbSalelsJobworkInvoiceAccount";
            this.cmbSalelsJobworkInvoiceAccount.Size = new System.Drawing.Size(194, 21);
            this.cmbSalelsJobworkInvoiceAccount.TabIndex = 6;
            // 
            // lblSalePurchaseAcc
            // 
            this.lblSalePurchaseAcc.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSalePurchaseAcc.AutoSize = true;
            this.lblSalePurchaseAcc.Location = new System.Drawing.Point(461, 9);
            this.lblSalePurchaseAcc.Name = "lblSalePurchaseAcc";
            this.lblSalePurchaseAcc.Size = new System.Drawing.Size(132, 13);
            this.lblSalePurchaseAcc.TabIndex = 115;
            this.lblSalePurchaseAcc.Tag = "*";
            this.lblSalePurchaseAcc.Text = "Sales / Purchase Account";
            this.lblSalePurchaseAcc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTaxAccount
            // 
            this.lblTaxAccount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTaxAccount.AutoSize = true;
            this.lblTaxAccount.Location = new System.Drawing.Point(281, 9);
            this.lblTaxAccount.Name = "lblTaxAccount";
            this.lblTaxAccount.Size = new System.Drawing.Size(68, 13);
            this.lblTaxAccount.TabIndex = 114;
            this.lblTaxAccount.Tag = "*";
            this.lblTaxAccount.Text = "Tax Account";
            this.lblTaxAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPurchaseReturnTaxAcc
            // 
            this.cmbPurchaseReturnTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseReturnTaxAcc.FormattingEnabled = true;
            this.cmbPurchaseReturnTaxAcc.Location = new System.Drawing.Point(218, 246);
            this.cmbPurchaseReturnTaxAcc.Name = "cmbPurchaseReturnTaxAcc";
            this.cmbPurchaseReturnTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseReturnTaxAcc.TabIndex = 15;
            // 
            // cmbSalesReturnTaxAcc
            // 
            this.cmbSalesReturnTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesReturnTaxAcc.FormattingEnabled = true;
            this.cmbSalesReturnTaxAcc.Location = new System.Drawing.Point(218, 215);
            this.cmbSalesReturnTaxAcc.Name = "cmbSalesReturnTaxAcc";
            this.cmbSalesReturnTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesReturnTaxAcc.TabIndex = 13;
            // 
            // lblPurchaseReturn
            // 
            this.lblPurchaseReturn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPurchaseReturn.AutoSize = true;
            this.lblPurchaseReturn.Location = new System.Drawing.Point(9, 251);
            this.lblPurchaseReturn.Name = "lblPurchaseReturn";
            this.lblPurchaseReturn.Size = new System.Drawing.Size(87, 13);
            this.lblPurchaseReturn.TabIndex = 111;
            this.lblPurchaseReturn.Tag = "*";
            this.lblPurchaseReturn.Text = "Purchase Return";
            this.lblPurchaseReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSalesReturn
            // 
            this.lblSalesReturn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSalesReturn.AutoSize = true;
            this.lblSalesReturn.Location = new System.Drawing.Point(9, 220);
            this.lblSalesReturn.Name = "lblSalesReturn";
            this.lblSalesReturn.Size = new System.Drawing.Size(68, 13);
            this.lblSalesReturn.TabIndex = 110;
            this.lblSalesReturn.Tag = "*";
            this.lblSalesReturn.Text = "Sales Return";
            this.lblSalesReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPurchaseJobWorkInvoiceTaxAcc
            // 
            this.cmbPurchaseJobWorkInvoiceTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseJobWorkInvoiceTaxAcc.FormattingEnabled = true;
            this.cmbPurchaseJobWorkInvoiceTaxAcc.Location = new System.Drawing.Point(218, 184);
            this.cmbPurchaseJobWorkInvoiceTaxAcc.Name = "cmbPurchaseJobWorkInvoiceTaxAcc";
            this.cmbPurchaseJobWorkInvoiceTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseJobWorkInvoiceTaxAcc.TabIndex = 11;
            // 
            // cmbPurchaseRetailInvoiceTaxAcc
            // 
            this.cmbPurchaseRetailInvoiceTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseRetailInvoiceTaxAcc.FormattingEnabled = true;
            this.cmbPurchaseRetailInvoiceTaxAcc.Location = new System.Drawing.Point(218, 154);
            this.cmbPurchaseRetailInvoiceTaxAcc.Name = "cmbPurchaseRetailInvoiceTaxAcc";
            this.cmbPurchaseRetailInvoiceTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseRetailInvoiceTaxAcc.TabIndex = 9;
            // 
            // lblPurchaseJobWorkInvoice
            // 
            this.lblPurchaseJobWorkInvoice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPurchaseJobWorkInvoice.AutoSize = true;
            this.lblPurchaseJobWorkInvoice.Location = new System.Drawing.Point(9, 189);
            this.lblPurchaseJobWorkInvoice.Name = "lblPurchaseJobWorkInvoice";
            this.lblPurchaseJobWorkInvoice.Size = new System.Drawing.Size(114, 13);
            this.lblPurchaseJobWorkInvoice.TabIndex = 107;
            this.lblPurchaseJobWorkInvoice.Tag = "*";
            this.lblPurchaseJobWorkInvoice.Text = "Purchase J/W Invoice";
            this.lblPurchaseJobWorkInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPurchaseRetailInvoice
            // 
            this.lblPurchaseRetailInvoice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPurchaseRetailInvoice.AutoSize = true;
            this.lblPurchaseRetailInvoice.Location = new System.Drawing.Point(9, 159);
            this.lblPurchaseRetailInvoice.Name = "lblPurchaseRetailInvoice";
            this.lblPurchaseRetailInvoice.Size = new System.Drawing.Size(114, 13);
            this.lblPurchaseRetailInvoice.TabIndex = 106;
            this.lblPurchaseRetailInvoice.Tag = "*";
            this.lblPurchaseRetailInvoice.Text = "Purchase Invoice O.S.";
            this.lblPurchaseRetailInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSalesTaxInvoiceTaxAcc
            // 
            this.cmbSalesTaxInvoiceTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesTaxInvoiceTaxAcc.FormattingEnabled = true;
            this.cmbSalesTaxInvoiceTaxAcc.Location = new System.Drawing.Point(218, 33);
            this.cmbSalesTaxInvoiceTaxAcc.Name = "cmbSalesTaxInvoiceTaxAcc";
            this.cmbSalesTaxInvoiceTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesTaxInvoiceTaxAcc.TabIndex = 1;
            // 
            // lblPurchaseTaxInvoice
            // 
            this.lblPurchaseTaxInvoice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPurchaseTaxInvoice.AutoSize = true;
            this.lblPurchaseTaxInvoice.Location = new System.Drawing.Point(9, 129);
            this.lblPurchaseTaxInvoice.Name = "lblPurchaseTaxInvoice";
            this.lblPurchaseTaxInvoice.Size = new System.Drawing.Size(119, 13);
            this.lblPurchaseTaxInvoice.TabIndex = 104;
            this.lblPurchaseTaxInvoice.Tag = "*";
            this.lblPurchaseTaxInvoice.Text = "Purchase Invoice Local";
            this.lblPurchaseTaxInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSalesRetailInvoiceTaxAcc
            // 
            this.cmbSalesRetailInvoiceTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesRetailInvoiceTaxAcc.FormattingEnabled = true;
            this.cmbSalesRetailInvoiceTaxAcc.Location = new System.Drawing.Point(218, 63);
            this.cmbSalesRetailInvoiceTaxAcc.Name = "cmbSalesRetailInvoiceTaxAcc";
            this.cmbSalesRetailInvoiceTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesRetailInvoiceTaxAcc.TabIndex = 3;
            // 
            // cmbPurchaseTaxInvoiceTaxAcc
            // 
            this.cmbPurchaseTaxInvoiceTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseTaxInvoiceTaxAcc.FormattingEnabled = true;
            this.cmbPurchaseTaxInvoiceTaxAcc.Location = new System.Drawing.Point(218, 124);
            this.cmbPurchaseTaxInvoiceTaxAcc.Name = "cmbPurchaseTaxInvoiceTaxAcc";
            this.cmbPurchaseTaxInvoiceTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbPurchaseTaxInvoiceTaxAcc.TabIndex = 7;
            // 
            // lblSalesJobworkInvoice
            // 
            this.lblSalesJobworkInvoice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSalesJobworkInvoice.AutoSize = true;
            this.lblSalesJobworkInvoice.Location = new System.Drawing.Point(9, 99);
            this.lblSalesJobworkInvoice.Name = "lblSalesJobworkInvoice";
            this.lblSalesJobworkInvoice.Size = new System.Drawing.Size(95, 13);
            this.lblSalesJobworkInvoice.TabIndex = 101;
            this.lblSalesJobworkInvoice.Tag = "*";
            this.lblSalesJobworkInvoice.Text = "Sales J/W Invoice";
            this.lblSalesJobworkInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSalesJobworkInvoiceTaxAcc
            // 
            this.cmbSalesJobworkInvoiceTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesJobworkInvoiceTaxAcc.FormattingEnabled = true;
            this.cmbSalesJobworkInvoiceTaxAcc.Location = new System.Drawing.Point(218, 94);
            this.cmbSalesJobworkInvoiceTaxAcc.Name = "cmbSalesJobworkInvoiceTaxAcc";
            this.cmbSalesJobworkInvoiceTaxAcc.Size = new System.Drawing.Size(194, 21);
            this.cmbSalesJobworkInvoiceTaxAcc.TabIndex = 5;
            // 
            // lblSalesTaxInvoice
            // 
            this.lblSalesTaxInvoice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSalesTaxInvoice.AutoSize = true;
            this.lblSalesTaxInvoice.Location = new System.Drawing.Point(9, 38);
            this.lblSalesTaxInvoice.Name = "lblSalesTaxInvoice";
            this.lblSalesTaxInvoice.Size = new System.Drawing.Size(100, 13);
            this.lblSalesTaxInvoice.TabIndex = 99;
            this.lblSalesTaxInvoice.Tag = "*";
            this.lblSalesTaxInvoice.Text = "Sales Invoice Local";
            this.lblSalesTaxInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(283, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSalesRetailInvoice
            // 
            this.lblSalesRetailInvoice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSalesRetailInvoice.AutoSize = true;
            this.lblSalesRetailInvoice.Location = new System.Drawing.Point(9, 68);
            this.lblSalesRetailInvoice.Name = "lblSalesRetailInvoice";
            this.lblSalesRetailInvoice.Size = new System.Drawing.Size(95, 13);
            this.lblSalesRetailInvoice.TabIndex = 93;
            this.lblSalesRetailInvoice.Tag = "*";
            this.lblSalesRetailInvoice.Text = "Sales Invoice O.S.";
            this.lblSalesRetailInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnExit.Location = new System.Drawing.Point(161, 313);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 54;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmEAVouTaxMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(658, 381);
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
            this.Name = "frmEAVouTaxMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmEAVouTaxMap_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAVouTaxMap_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAVouTaxMap_KeyPress);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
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
        private System.Windows.Forms.Label lblSalesTaxInvoice;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblSalesRetailInvoice;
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
        private System.Windows.Forms.Label lblSalesJobworkInvoice;
        private System.Windows.Forms.ComboBox cmbSalesJobworkInvoiceTaxAcc;
        private System.Windows.Forms.ComboBox cmbSalesRetailInvoiceTaxAcc;
        private System.Windows.Forms.ComboBox cmbPurchaseTaxInvoiceTaxAcc;
        private System.Windows.Forms.Label lblPurchaseTaxInvoice;
        private System.Windows.Forms.ComboBox cmbPurchaseReturnAccount;
        private System.Windows.Forms.ComboBox cmbSalesReturnAccount;
        private System.Windows.Forms.ComboBox cmbPurchaseJobworkInvoiceAccount;
        private System.Windows.Forms.ComboBox cmbPurchaseRetailInvoiceAccount;
        private System.Windows.Forms.ComboBox cmbSalesTaxInvoiceAccont;
        private System.Windows.Forms.ComboBox cmbSalesRetailInvoceAccount;
        private System.Windows.Forms.ComboBox cmbPurchaseTaxInvoiceAccount;
        private System.Windows.Forms.ComboBox cmbSalelsJobworkInvoiceAccount;
        private System.Windows.Forms.Label lblSalePurchaseAcc;
        private System.Windows.Forms.Label lblTaxAccount;
        private System.Windows.Forms.ComboBox cmbPurchaseReturnTaxAcc;
        private System.Windows.Forms.ComboBox cmbSalesReturnTaxAcc;
        private System.Windows.Forms.Label lblPurchaseReturn;
        private System.Windows.Forms.Label lblSalesReturn;
        private System.Windows.Forms.ComboBox cmbPurchaseJobWorkInvoiceTaxAcc;
        private System.Windows.Forms.ComboBox cmbPurchaseRetailInvoiceTaxAcc;
        private System.Windows.Forms.Label lblPurchaseJobWorkInvoice;
        private System.Windows.Forms.Label lblPurchaseRetailInvoice;
        private System.Windows.Forms.ComboBox cmbSalesTaxInvoiceTaxAcc;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
    }
}
