namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBill2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.LBLCLOSINGCASH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.cmPrint.SuspendLayout();
            this.pnlBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBarcode)).BeginInit();
            this.pnlSearchItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).BeginInit();
            this.pnlBarcodeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBarcode)).BeginInit();
            this.SuspendLayout();
            // 
            // LBLCLOSINGCASH
            // 
            this.LBLCLOSINGCASH.TabIndex = 149;
            this.LBLCLOSINGCASH.Text = "Cash";
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(31, 692);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn1.FillWeight = 20F;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.Width = 74;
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
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(364, 692);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(146, 692);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 21);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(247, 691);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(95, 23);
            this.btnSendSMS.TabIndex = 4;
            this.btnSendSMS.Tag = "*";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPrintAll,
            this.cmPrintThisKOT,
            this.printWithBarcodeToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStrip1";
            this.cmPrint.Size = new System.Drawing.Size(174, 70);
            // 
            // cmPrintAll
            // 
            this.cmPrintAll.Name = "cmPrintAll";
            this.cmPrintAll.Size = new System.Drawing.Size(173, 22);
            this.cmPrintAll.Text = "Barcode";
            this.cmPrintAll.Click += new System.EventHandler(this.cmPrintAll_Click);
            // 
            // cmPrintThisKOT
            // 
            this.cmPrintThisKOT.Name = "cmPrintThisKOT";
            this.cmPrintThisKOT.Size = new System.Drawing.Size(173, 22);
            this.cmPrintThisKOT.Text = "Purchase";
            this.cmPrintThisKOT.Click += new System.EventHandler(this.cmPrintThisKOT_Click);
            // 
            // printWithBarcodeToolStripMenuItem
            // 
            this.printWithBarcodeToolStripMenuItem.Name = "printWithBarcodeToolStripMenuItem";
            this.printWithBarcodeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.printWithBarcodeToolStripMenuItem.Text = "Print With Barcode";
            this.printWithBarcodeToolStripMenuItem.Click += new System.EventHandler(this.printWithBarcodeToolStripMenuItem_Click);
            // 
            // pnlBarcode
            // 
            this.pnlBarcode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBarcode.Controls.Add(this.label3);
            this.pnlBarcode.Controls.Add(this.txtBarcodeNew);
            this.pnlBarcode.Controls.Add(this.label6);
            this.pnlBarcode.Controls.Add(this.txtTotalQtyBarcode);
            this.pnlBarcode.Controls.Add(this.label4);
            this.pnlBarcode.Controls.Add(this.txtRateBarcode);
            this.pnlBarcode.Controls.Add(this.label5);
            this.pnlBarcode.Controls.Add(this.txtInfoBarcode);
            this.pnlBarcode.Controls.Add(this.cmbUnitBarcode);
            this.pnlBarcode.Controls.Add(this.lblTouch);
            this.pnlBarcode.Controls.Add(this.txtQtyBarcode);
            this.pnlBarcode.Controls.Add(this.lblFine);
            this.pnlBarcode.Controls.Add(this.label7);
            this.pnlBarcode.Controls.Add(this.cmbItemNameBarcode);
            this.pnlBarcode.Controls.Add(this.imgBarcode);
            this.pnlBarcode.Controls.Add(this.lblBarcode1);
            this.pnlBarcode.Controls.Add(this.btnBarcodeSave);
            this.pnlBarcode.Controls.Add(this.btnBarcodeClose);
            this.pnlBarcode.Location = new System.Drawing.Point(801, 269);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.Size = new System.Drawing.Size(245, 213);
            this.pnlBarcode.TabIndex = 227;
            this.pnlBarcode.Visible = false;
            this.pnlBarcode.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBarcode_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 277;
            this.label3.Text = "Barcode";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBarcodeNew
            // 
            this.txtBarcodeNew.Location = new System.Drawing.Point(88, 25);
            this.txtBarcodeNew.MaxLength = 8;
            this.txtBarcodeNew.Name = "txtBarcodeNew";
            this.txtBarcodeNew.Size = new System.Drawing.Size(149, 20);
            this.txtBarcodeNew.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Total Qty";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTotalQtyBarcode
            // 
            this.txtTotalQtyBarcode.Location = new System.Drawing.Point(88, 154);
            this.txtTotalQtyBarcode.Name = "txtTotalQtyBarcode";
            this.txtTotalQtyBarcode.Size = new System.Drawing.Size(62, 20);
            this.txtTotalQtyBarcode.TabIndex = 8;
            this.txtTotalQtyBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQtyBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotalQtyBarcode_KeyDown);
            this.txtTotalQtyBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 273;
            this.label4.Text = "Rate";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRateBarcode
            // 
            this.txtRateBarcode.Location = new System.Drawing.Point(88, 104);
            this.txtRateBarcode.Name = "txtRateBarcode";
            this.txtRateBarcode.Size = new System.Drawing.Size(62, 20);
            this.txtRateBarcode.TabIndex = 5;
            this.txtRateBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRateBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRateBarcode_KeyDown);
            this.txtRateBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 272;
            this.label5.Text = "Info";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtInfoBarcode
            // 
            this.txtInfoBarcode.Location = new System.Drawing.Point(88, 129);
            this.txtInfoBarcode.Name = "txtInfoBarcode";
            this.txtInfoBarcode.Size = new System.Drawing.Size(149, 20);
            this.txtInfoBarcode.TabIndex = 6;
            this.txtInfoBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInfoBarcode_KeyDown);
            // 
            // cmbUnitBarcode
            // 
            this.cmbUnitBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitBarcode.FormattingEnabled = true;
            this.cmbUnitBarcode.Items.AddRange(new object[] {
            "Wast",
            "Ghat",
            "Fix"});
            this.cmbUnitBarcode.Location = new System.Drawing.Point(189, 80);
            this.cmbUnitBarcode.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUnitBarcode.Name = "cmbUnitBarcode";
            this.cmbUnitBarcode.Size = new System.Drawing.Size(50, 21);
            this.cmbUnitBarcode.TabIndex = 4;
            this.cmbUnitBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUnitBarcode_KeyDown);
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(7, 78);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(23, 13);
            this.lblTouch.TabIndex = 270;
            this.lblTouch.Text = "Qty";
            this.lblTouch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtQtyBarcode
            // 
            this.txtQtyBarcode.Location = new System.Drawing.Point(88, 80);
            this.txtQtyBarcode.Name = "txtQtyBarcode";
            this.txtQtyBarcode.Size = new System.Drawing.Size(62, 20);
            this.txtQtyBarcode.TabIndex = 2;
            this.txtQtyBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyBarcode_KeyDown);
            this.txtQtyBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(152, 81);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(26, 13);
            this.lblFine.TabIndex = 3;
            this.lblFine.Text = "Unit";
            this.lblFine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 237;
            this.label7.Text = "Item Name";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemNameBarcode
            // 
            this.cmbItemNameBarcode.Enabled = false;
            this.cmbItemNameBarcode.FormattingEnabled = true;
            this.cmbItemNameBarcode.Location = new System.Drawing.Point(88, 52);
            this.cmbItemNameBarcode.Name = "cmbItemNameBarcode";
            this.cmbItemNameBarcode.Size = new System.Drawing.Size(149, 21);
            this.cmbItemNameBarcode.TabIndex = 1;
            this.cmbItemNameBarcode.Tag = "!";
            this.cmbItemNameBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameBarcode_KeyDown);
            // 
            // imgBarcode
            // 
            this.imgBarcode.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgBarcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgBarcode.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgBarcode.Location = new System.Drawing.Point(214, 1);
            this.imgBarcode.Margin = new System.Windows.Forms.Padding(0);
            this.imgBarcode.Name = "imgBarcode";
            this.imgBarcode.Size = new System.Drawing.Size(23, 21);
            this.imgBarcode.TabIndex = 66;
            this.imgBarcode.TabStop = false;
            this.imgBarcode.Click += new System.EventHandler(this.imgBarcode_Click);
            // 
            // lblBarcode1
            // 
            this.lblBarcode1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode1.ForeColor = System.Drawing.Color.White;
            this.lblBarcode1.Image = ((System.Drawing.Image)(resources.GetObject("lblBarcode1.Image")));
            this.lblBarcode1.Location = new System.Drawing.Point(1, 1);
            this.lblBarcode1.Name = "lblBarcode1";
            this.lblBarcode1.Size = new System.Drawing.Size(240, 21);
            this.lblBarcode1.TabIndex = 65;
            this.lblBarcode1.Text = "Barcode";
            this.lblBarcode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBarcodeSave
            // 
            this.btnBarcodeSave.Location = new System.Drawing.Point(13, 183);
            this.btnBarcodeSave.Name = "btnBarcodeSave";
            this.btnBarcodeSave.Size = new System.Drawing.Size(95, 23);
            this.btnBarcodeSave.TabIndex = 9;
            this.btnBarcodeSave.Tag = "*";
            this.btnBarcodeSave.Text = "Save";
            this.btnBarcodeSave.UseVisualStyleBackColor = true;
            this.btnBarcodeSave.Click += new System.EventHandler(this.btnBarcodeSave_Click);
            // 
            // btnBarcodeClose
            // 
            this.btnBarcodeClose.Location = new System.Drawing.Point(136, 183);
            this.btnBarcodeClose.Name = "btnBarcodeClose";
            this.btnBarcodeClose.Size = new System.Drawing.Size(92, 23);
            this.btnBarcodeClose.TabIndex = 10;
            this.btnBarcodeClose.Tag = "*";
            this.btnBarcodeClose.Text = "Close";
            this.btnBarcodeClose.UseVisualStyleBackColor = true;
            this.btnBarcodeClose.Click += new System.EventHandler(this.btnBarcodeClose_Click);
            // 
            // pnlSearchItem
            // 
            this.pnlSearchItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearchItem.Controls.Add(this.imgClosePnlItem);
            this.pnlSearchItem.Controls.Add(this.lblItemSearch);
            this.pnlSearchItem.Controls.Add(this.txtItemName);
            this.pnlSearchItem.Controls.Add(this.grdItemSearch);
            this.pnlSearchItem.Controls.Add(this.label8);
            this.pnlSearchItem.Location = new System.Drawing.Point(348, 294);
            this.pnlSearchItem.Name = "pnlSearchItem";
            this.pnlSearchItem.Size = new System.Drawing.Size(401, 189);
            this.pnlSearchItem.TabIndex = 237;
            this.pnlSearchItem.Visible = false;
            // 
            // imgClosePnlItem
            // 
            this.imgClosePnlItem.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgClosePnlItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClosePnlItem.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgClosePnlItem.Location = new System.Drawing.Point(371, -1);
            this.imgClosePnlItem.Margin = new System.Windows.Forms.Padding(0);
            this.imgClosePnlItem.Name = "imgClosePnlItem";
            this.imgClosePnlItem.Size = new System.Drawing.Size(23, 21);
            this.imgClosePnlItem.TabIndex = 230;
            this.imgClosePnlItem.TabStop = false;
            // 
            // lblItemSearch
            // 
            this.lblItemSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemSearch.ForeColor = System.Drawing.Color.White;
            this.lblItemSearch.Image = ((System.Drawing.Image)(resources.GetObject("lblItemSearch.Image")));
            this.lblItemSearch.Location = new System.Drawing.Point(0, 0);
            this.lblItemSearch.Name = "lblItemSearch";
            this.lblItemSearch.Size = new System.Drawing.Size(432, 22);
            this.lblItemSearch.TabIndex = 181;
            this.lblItemSearch.Text = "Item Search";
            this.lblItemSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(86, 31);
            this.txtItemName.MaxLength = 12;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(306, 20);
            this.txtItemName.TabIndex = 1;
            this.txtItemName.Tag = "*";
            this.txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyDown);
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            this.txtItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyUp);
            // 
            // grdItemSearch
            // 
            this.grdItemSearch.AllowUserToAddRows = false;
            this.grdItemSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdItemSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grdItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemNameSearch,
            this.gcItemID,
            this.gcCatID,
            this.gcCatType,
            this.dataGridViewTextBoxColumn1});
            this.grdItemSearch.Location = new System.Drawing.Point(6, 59);
            this.grdItemSearch.MultiSelect = false;
            this.grdItemSearch.Name = "grdItemSearch";
            this.grdItemSearch.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grdItemSearch.RowHeadersVisible = false;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemSearch.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.grdItemSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemSearch.Size = new System.Drawing.Size(388, 122);
            this.grdItemSearch.TabIndex = 173;
            this.grdItemSearch.TabStop = false;
            this.grdItemSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemSearch_CellDoubleClick);
            this.grdItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdItemSearch_KeyDown);
            // 
            // gcItemNameSearch
            // 
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameSearch.DataPropertyName = "ItemName";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.NullValue = null;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcItemNameSearch.HeaderText = "Item Name";
            this.gcItemNameSearch.MinimumWidth = 30;
            this.gcItemNameSearch.Name = "gcItemNameSearch";
            this.gcItemNameSearch.ReadOnly = true;
            // 
            // gcItemID
            // 
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcCatType
            // 
            this.gcCatType.DataPropertyName = "CatType";
            this.gcCatType.HeaderText = "CatType";
            this.gcCatType.Name = "gcCatType";
            this.gcCatType.ReadOnly = true;
            this.gcCatType.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IsActive";
            this.dataGridViewTextBoxColumn1.HeaderText = "IsActive";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 173;
            this.label8.Text = "Item Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlBarcodeDetail
            // 
            this.pnlBarcodeDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBarcodeDetail.Controls.Add(this.label15);
            this.pnlBarcodeDetail.Controls.Add(this.label13);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalBarcode);
            this.pnlBarcodeDetail.Controls.Add(this.label12);
            this.pnlBarcodeDetail.Controls.Add(this.label10);
            this.pnlBarcodeDetail.Controls.Add(this.label9);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalAmountB);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalQtyB);
            this.pnlBarcodeDetail.Controls.Add(this.txtTotalBoxB);
            this.pnlBarcodeDetail.Controls.Add(this.txtItemNameFilter);
            this.pnlBarcodeDetail.Controls.Add(this.txtDesignFilter);
            this.pnlBarcodeDetail.Controls.Add(this.btnGetSubDetails);
            this.pnlBarcodeDetail.Controls.Add(this.btnSubDetailsSave);
            this.pnlBarcodeDetail.Controls.Add(this.btnSubDetailsClose);
            this.pnlBarcodeDetail.Controls.Add(this.txtBarcode);
            this.pnlBarcodeDetail.Controls.Add(this.grdBarcode);
            this.pnlBarcodeDetail.Controls.Add(this.imgSubDetail);
            this.pnlBarcodeDetail.Controls.Add(this.lblSubDetail);
            this.pnlBarcodeDetail.Location = new System.Drawing.Point(5, 126);
            this.pnlBarcodeDetail.Name = "pnlBarcodeDetail";
            this.pnlBarcodeDetail.Size = new System.Drawing.Size(5, 483);
            this.pnlBarcodeDetail.TabIndex = 238;
            this.pnlBarcodeDetail.Visible = false;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Image = ((System.Drawing.Image)(resources.GetObject("label15.Image")));
            this.label15.Location = new System.Drawing.Point(1, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(171, 22);
            this.label15.TabIndex = 264;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 425);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 13);
            this.label13.TabIndex = 263;
            this.label13.Text = "Total Barcode :";
            // 
            // txtTotalBarcode
            // 
            this.txtTotalBarcode.Enabled = false;
            this.txtTotalBarcode.Location = new System.Drawing.Point(111, 422);
            this.txtTotalBarcode.Name = "txtTotalBarcode";
            this.txtTotalBarcode.ReadOnly = true;
            this.txtTotalBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBarcode.Size = new System.Drawing.Size(61, 20);
            this.txtTotalBarcode.TabIndex = 262;
            this.txtTotalBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(672, 424);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 261;
            this.label12.Text = "Amount :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(562, 424);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Qty :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(316, 424);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 259;
            this.label9.Text = "Total Box :";
            // 
            // txtTotalAmountB
            // 
            this.txtTotalAmountB.Enabled = false;
            this.txtTotalAmountB.Location = new System.Drawing.Point(742, 420);
            this.txtTotalAmountB.Name = "txtTotalAmountB";
            this.txtTotalAmountB.ReadOnly = true;
            this.txtTotalAmountB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmountB.Size = new System.Drawing.Size(90, 20);
            this.txtTotalAmountB.TabIndex = 0;
            this.txtTotalAmountB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQtyB
            // 
            this.txtTotalQtyB.Enabled = false;
            this.txtTotalQtyB.Location = new System.Drawing.Point(608, 420);
            this.txtTotalQtyB.Name = "txtTotalQtyB";
            this.txtTotalQtyB.ReadOnly = true;
            this.txtTotalQtyB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQtyB.Size = new System.Drawing.Size(61, 20);
            this.txtTotalQtyB.TabIndex = 257;
            this.txtTotalQtyB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalBoxB
            // 
            this.txtTotalBoxB.Enabled = false;
            this.txtTotalBoxB.Location = new System.Drawing.Point(391, 421);
            this.txtTotalBoxB.Name = "txtTotalBoxB";
            this.txtTotalBoxB.ReadOnly = true;
            this.txtTotalBoxB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBoxB.Size = new System.Drawing.Size(61, 20);
            this.txtTotalBoxB.TabIndex = 256;
            this.txtTotalBoxB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtItemNameFilter
            // 
            this.txtItemNameFilter.Location = new System.Drawing.Point(286, 27);
            this.txtItemNameFilter.Name = "txtItemNameFilter";
            this.txtItemNameFilter.Size = new System.Drawing.Size(109, 20);
            this.txtItemNameFilter.TabIndex = 255;
            this.txtItemNameFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtItemNameFilter_KeyUp);
            // 
            // txtDesignFilter
            // 
            this.txtDesignFilter.Location = new System.Drawing.Point(141, 27);
            this.txtDesignFilter.Name = "txtDesignFilter";
            this.txtDesignFilter.Size = new System.Drawing.Size(142, 20);
            this.txtDesignFilter.TabIndex = 0;
            this.txtDesignFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDesignFilter_KeyUp);
            // 
            // btnGetSubDetails
            // 
            this.btnGetSubDetails.Location = new System.Drawing.Point(306, 452);
            this.btnGetSubDetails.Name = "btnGetSubDetails";
            this.btnGetSubDetails.Size = new System.Drawing.Size(130, 23);
            this.btnGetSubDetails.TabIndex = 253;
            this.btnGetSubDetails.Tag = "*";
            this.btnGetSubDetails.Text = "Verify Barcodes";
            this.btnGetSubDetails.UseVisualStyleBackColor = true;
            this.btnGetSubDetails.Click += new System.EventHandler(this.btnGetSubDetails_Click);
            // 
            // btnSubDetailsSave
            // 
            this.btnSubDetailsSave.Location = new System.Drawing.Point(440, 452);
            this.btnSubDetailsSave.Name = "btnSubDetailsSave";
            this.btnSubDetailsSave.Size = new System.Drawing.Size(95, 23);
            this.btnSubDetailsSave.TabIndex = 251;
            this.btnSubDetailsSave.Tag = "*";
            this.btnSubDetailsSave.Text = "Done";
            this.btnSubDetailsSave.UseVisualStyleBackColor = true;
            this.btnSubDetailsSave.Click += new System.EventHandler(this.btnSubDetailsSave_Click);
            // 
            // btnSubDetailsClose
            // 
            this.btnSubDetailsClose.Location = new System.Drawing.Point(540, 452);
            this.btnSubDetailsClose.Name = "btnSubDetailsClose";
            this.btnSubDetailsClose.Size = new System.Drawing.Size(92, 23);
            this.btnSubDetailsClose.TabIndex = 252;
            this.btnSubDetailsClose.Tag = "*";
            this.btnSubDetailsClose.Text = "Close";
            this.btnSubDetailsClose.UseVisualStyleBackColor = true;
            this.btnSubDetailsClose.Visible = false;
            this.btnSubDetailsClose.Click += new System.EventHandler(this.btnSubDetailsClose_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(40, 27);
            this.txtBarcode.MaxLength = 8;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(99, 20);
            this.txtBarcode.TabIndex = 250;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // grdBarcode
            // 
            this.grdBarcode.AllowUserToAddRows = false;
            this.grdBarcode.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBarcode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.grdBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBarcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcNo,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.gcQtyB,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.gcTotalQtyB,
            this.gcLaborB,
            this.gcPerIDB,
            this.gcPerB,
            this.dataGridViewTextBoxColumn21,
            this.gcAmountB,
            this.dataGridViewTextBoxColumn23,
            this.gcDeleteS});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBarcode.DefaultCellStyle = dataGridViewCellStyle24;
            this.grdBarcode.Location = new System.Drawing.Point(7, 53);
            this.grdBarcode.Name = "grdBarcode";
            this.grdBarcode.ReadOnly = true;
            this.grdBarcode.RowHeadersVisible = false;
            this.grdBarcode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdBarcode.Size = new System.Drawing.Size(903, 366);
            this.grdBarcode.TabIndex = 3;
            this.grdBarcode.TabStop = false;
            this.grdBarcode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubDetails_CellDoubleClick);
            // 
            // gcNo
            // 
            this.gcNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNo.DataPropertyName = "SrNo";
            this.gcNo.HeaderText = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.ReadOnly = true;
            this.gcNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcNo.Width = 30;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "PackingID";
            this.dataGridViewTextBoxColumn8.HeaderText = "PackingID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "PackingNo";
            this.dataGridViewTextBoxColumn9.HeaderText = "Barcode";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ItemNameID";
            this.dataGridViewTextBoxColumn10.HeaderText = "ItemNameID";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "ItemName";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn11.HeaderText = "Design No.";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Mark";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn12.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 110;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Box";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn13.HeaderText = "Box";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 52;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "NewBox";
            this.dataGridViewTextBoxColumn14.HeaderText = "NewBox";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // gcQtyB
            // 
            this.gcQtyB.DataPropertyName = "Qty";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyB.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcQtyB.HeaderText = "Qty";
            this.gcQtyB.Name = "gcQtyB";
            this.gcQtyB.ReadOnly = true;
            this.gcQtyB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "MUID";
            this.dataGridViewTextBoxColumn17.HeaderText = "MUID";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            this.dataGridViewTextBoxColumn17.Width = 57;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Unit";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn18.HeaderText = "Unit";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 57;
            // 
            // gcTotalQtyB
            // 
            this.gcTotalQtyB.DataPropertyName = "TotalQty";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalQtyB.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcTotalQtyB.HeaderText = "T.Qty";
            this.gcTotalQtyB.Name = "gcTotalQtyB";
            this.gcTotalQtyB.ReadOnly = true;
            this.gcTotalQtyB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTotalQtyB.Width = 60;
            // 
            // gcLaborB
            // 
            this.gcLaborB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborB.DataPropertyName = "Labor";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.NullValue = null;
            this.gcLaborB.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcLaborB.HeaderText = "Rate";
            this.gcLaborB.Name = "gcLaborB";
            this.gcLaborB.ReadOnly = true;
            this.gcLaborB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcLaborB.Width = 62;
            // 
            // gcPerIDB
            // 
            this.gcPerIDB.DataPropertyName = "PerID";
            this.gcPerIDB.HeaderText = "PerID";
            this.gcPerIDB.Name = "gcPerIDB";
            this.gcPerIDB.ReadOnly = true;
            this.gcPerIDB.Visible = false;
            // 
            // gcPerB
            // 
            this.gcPerB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerB.DataPropertyName = "Per";
            this.gcPerB.HeaderText = "Per";
            this.gcPerB.Name = "gcPerB";
            this.gcPerB.ReadOnly = true;
            this.gcPerB.Width = 57;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "StockValue";
            this.dataGridViewTextBoxColumn21.HeaderText = "StockValue";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // gcAmountB
            // 
            this.gcAmountB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountB.DataPropertyName = "Amount";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle30.NullValue = null;
            this.gcAmountB.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcAmountB.HeaderText = "Amount";
            this.gcAmountB.Name = "gcAmountB";
            this.gcAmountB.ReadOnly = true;
            this.gcAmountB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcDeleteS
            // 
            this.gcDeleteS.HeaderText = "";
            this.gcDeleteS.Image = global::FentaNia.LanvaRio.Properties.Resources.delete_80;
            this.gcDeleteS.Name = "gcDeleteS";
            this.gcDeleteS.ReadOnly = true;
            this.gcDeleteS.Width = 35;
            // 
            // frmBill2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 722);
            this.Controls.Add(this.pnlBarcodeDetail);
            this.Controls.Add(this.pnlSearchItem);
            this.Controls.Add(this.pnlBarcode);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmBill2";
            this.Tag = "Sale Challan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBill_Load);
            this.Controls.SetChildIndex(this.imgIcon, 0);
            this.Controls.SetChildIndex(this.imgClose, 0);
            this.Controls.SetChildIndex(this.btnAddNew, 0);
            this.Controls.SetChildIndex(this.imgTitle, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.imgMin, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.imgLeftLine, 0);
            this.Controls.SetChildIndex(this.imgBottomLeftCorner, 0);
            this.Controls.SetChildIndex(this.imgBottomRightCorner, 0);
            this.Controls.SetChildIndex(this.imgRightLine, 0);
            this.Controls.SetChildIndex(this.imgBottomLine, 0);
            this.Controls.SetChildIndex(this.btnSendSMS, 0);
            this.Controls.SetChildIndex(this.lblFormCaption, 0);
            this.Controls.SetChildIndex(this.pnlBarcode, 0);
            this.Controls.SetChildIndex(this.pnlSearchItem, 0);
            this.Controls.SetChildIndex(this.pnlBarcodeDetail, 0);
            this.LBLCLOSINGCASH.ResumeLayout(false);
            this.LBLCLOSINGCASH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.cmPrint.ResumeLayout(false);
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBarcode)).EndInit();
            this.pnlSearchItem.ResumeLayout(false);
            this.pnlSearchItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSearch)).EndInit();
            this.pnlBarcodeDetail.ResumeLayout(false);
            this.pnlBarcodeDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBarcode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
