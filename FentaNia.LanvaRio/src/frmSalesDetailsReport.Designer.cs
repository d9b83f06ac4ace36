namespace FentaNia.LanvaRio
{
    partial class frmSalesDetailsReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem summaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedAccountCompactToolStripMenuItem;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DataGridView grdSalesDetails;
        private System.Windows.Forms.DataGridView grdMonthWiseDetails;
        private System.Windows.Forms.DataGridView grdCustomerWiseDetails;
        private System.Windows.Forms.DataGridView grdRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalBillM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBoxM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefTypeM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNameP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalBillP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBoxP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefTypeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefIDP;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Label lblNameSearch;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustID;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn Box;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUdharFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabourDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBoxD;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborD;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPerD;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPRTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn LabourDigit;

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
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesDetailsReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.btnPreview = new System.Windows.Forms.Button();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.grdRegister = new System.Windows.Forms.DataGridView();
            this.grdCustomerWiseDetails = new System.Windows.Forms.DataGridView();
            this.CustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNameP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalBillP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefTypeP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefIDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdMonthWiseDetails = new System.Windows.Forms.DataGridView();
            this.gcMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalBillM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefTypeM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdSalesDetails = new System.Windows.Forms.DataGridView();
            this.TotalSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUdharFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.summaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedAccountCompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RateDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabourDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnladdedit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerWiseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonthWiseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesDetails)).BeginInit();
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
            this.SuspendLayout();
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.btnPreview);
            this.pnladdedit.Controls.Add(this.cmbNameSearch);
            this.pnladdedit.Controls.Add(this.lblNameSearch);
            this.pnladdedit.Controls.Add(this.btnExport);
            this.pnladdedit.Controls.Add(this.grdRegister);
            this.pnladdedit.Controls.Add(this.grdCustomerWiseDetails);
            this.pnladdedit.Controls.Add(this.grdMonthWiseDetails);
            this.pnladdedit.Controls.Add(this.lblFromDate);
            this.pnladdedit.Controls.Add(this.dtpFromDateSearch);
            this.pnladdedit.Controls.Add(this.lblToDate);
            this.pnladdedit.Controls.Add(this.dtpToDateSearch);
            this.pnladdedit.Controls.Add(this.btnExit);
            this.pnladdedit.Controls.Add(this.btnSearch);
            this.pnladdedit.Controls.Add(this.grdSalesDetails);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(939, 690);
            this.pnladdedit.TabIndex = 0;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::FentaNia.LanvaRio.Properties.Resources.btn_preview;
            this.btnPreview.Location = new System.Drawing.Point(813, 4);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(97, 26);
            this.btnPreview.TabIndex = 1590;
            this.btnPreview.Tag = "*";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click_2);
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Items.AddRange(new object[] {
            "a",
            "c",
            "v"});
            this.cmbNameSearch.Location = new System.Drawing.Point(137, 38);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(310, 21);
            this.cmbNameSearch.TabIndex = 1588;
            this.cmbNameSearch.Tag = "";
            this.cmbNameSearch.Visible = false;
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.AutoSize = true;
            this.lblNameSearch.Location = new System.Drawing.Point(50, 42);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSearch.TabIndex = 1589;
            this.lblNameSearch.Tag = "";
            this.lblNameSearch.Text = "Name";
            this.lblNameSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNameSearch.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(700, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 23);
            this.btnExport.TabIndex = 1587;
            this.btnExport.Tag = "*";
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // grdRegister
            // 
            this.grdRegister.AllowUserToAddRows = false;
            this.grdRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillNo,
            this.gcDate,
            this.RefType,
            this.RefID,
            this.gcCustName,
            this.RWeight,
            this.gcBoxD,
            this.gcQty,
            this.gcLaborD,
            this.gcPerD,
            this.gcAmount,
            this.gcNarration1,
            this.gcPRTypeID,
            this.PackDigit,
            this.RateDigit,
            this.LabourDigit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRegister.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRegister.Location = new System.Drawing.Point(4, 227);
            this.grdRegister.Name = "grdRegister";
            this.grdRegister.ReadOnly = true;
            this.grdRegister.RowHeadersVisible = false;
            this.grdRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRegister.Size = new System.Drawing.Size(930, 618);
            this.grdRegister.TabIndex = 309;
            this.grdRegister.TabStop = false;
            this.grdRegister.Visible = false;
            this.grdRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellDoubleClick);
            // 
            // grdCustomerWiseDetails
            // 
            this.grdCustomerWiseDetails.AllowUserToAddRows = false;
            this.grdCustomerWiseDetails.AllowUserToDeleteRows = false;
            this.grdCustomerWiseDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCustomerWiseDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdCustomerWiseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustomerWiseDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustID,
            this.gcNameP,
            this.gcTotalBillP,
            this.gcGrossP,
            this.gcBoxP,
            this.gcQtyP,
            this.gcAmountP,
            this.gcRefTypeP,
            this.gcRefIDP});
            this.grdCustomerWiseDetails.Location = new System.Drawing.Point(4, 174);
            this.grdCustomerWiseDetails.Name = "grdCustomerWiseDetails";
            this.grdCustomerWiseDetails.ReadOnly = true;
            this.grdCustomerWiseDetails.RowHeadersVisible = false;
            this.grdCustomerWiseDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCustomerWiseDetails.Size = new System.Drawing.Size(930, 618);
            this.grdCustomerWiseDetails.TabIndex = 308;
            this.grdCustomerWiseDetails.TabStop = false;
            this.grdCustomerWiseDetails.Visible = false;
            this.grdCustomerWiseDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustomerWiseDetails_CellDoubleClick);
            // 
            // CustID
            // 
            this.CustID.DataPropertyName = "CustID";
            this.CustID.HeaderText = "CustID";
            this.CustID.Name = "CustID";
            this.CustID.ReadOnly = true;
            this.CustID.Visible = false;
            // 
            // gcNameP
            // 
            this.gcNameP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNameP.DataPropertyName = "TotalSaleLbl";
            this.gcNameP.HeaderText = "Name";
            this.gcNameP.Name = "gcNameP";
            this.gcNameP.ReadOnly = true;
            // 
            // gcTotalBillP
            // 
            this.gcTotalBillP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalBillP.DataPropertyName = "TotalSale";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalBillP.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcTotalBillP.HeaderText = "Total Bill";
            this.gcTotalBillP.Name = "gcTotalBillP";
            this.gcTotalBillP.ReadOnly = true;
            this.gcTotalBillP.Width = 70;
            // 
            // gcGrossP
            // 
            this.gcGrossP.DataPropertyName = "Gross";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossP.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcGrossP.HeaderText = "Gross";
            this.gcGrossP.Name = "gcGrossP";
            this.gcGrossP.ReadOnly = true;
            // 
            // gcBoxP
            // 
            this.gcBoxP.DataPropertyName = "Box";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBoxP.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcBoxP.HeaderText = "Box";
            this.gcBoxP.Name = "gcBoxP";
            this.gcBoxP.ReadOnly = true;
            // 
            // gcQtyP
            // 
            this.gcQtyP.DataPropertyName = "Qty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyP.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcQtyP.HeaderText = "Qty";
            this.gcQtyP.Name = "gcQtyP";
            this.gcQtyP.ReadOnly = true;
            // 
            // gcAmountP
            // 
            this.gcAmountP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountP.DataPropertyName = "Amount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcAmountP.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcAmountP.HeaderText = "Amount";
            this.gcAmountP.Name = "gcAmountP";
            this.gcAmountP.ReadOnly = true;
            this.gcAmountP.Width = 90;
            // 
            // gcRefTypeP
            // 
            this.gcRefTypeP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefTypeP.DataPropertyName = "RefType";
            this.gcRefTypeP.HeaderText = "RefType";
            this.gcRefTypeP.Name = "gcRefTypeP";
            this.gcRefTypeP.ReadOnly = true;
            this.gcRefTypeP.Visible = false;
            // 
            // gcRefIDP
            // 
            this.gcRefIDP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefIDP.DataPropertyName = "RefID";
            this.gcRefIDP.HeaderText = "RefID";
            this.gcRefIDP.Name = "gcRefIDP";
            this.gcRefIDP.ReadOnly = true;
            this.gcRefIDP.Visible = false;
            // 
            // grdMonthWiseDetails
            // 
            this.grdMonthWiseDetails.AllowUserToAddRows = false;
            this.grdMonthWiseDetails.AllowUserToDeleteRows = false;
            this.grdMonthWiseDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMonthWiseDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdMonthWiseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMonthWiseDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcMonth,
            this.gcTotalBillM,
            this.gcGrossM,
            this.gcBoxM,
            this.gcQtyM,
            this.gcAmountM,
            this.gcRefTypeM,
            this.gcRefIDM});
            this.grdMonthWiseDetails.Location = new System.Drawing.Point(3, 121);
            this.grdMonthWiseDetails.Name = "grdMonthWiseDetails";
            this.grdMonthWiseDetails.ReadOnly = true;
            this.grdMonthWiseDetails.RowHeadersVisible = false;
            this.grdMonthWiseDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMonthWiseDetails.Size = new System.Drawing.Size(930, 618);
            this.grdMonthWiseDetails.TabIndex = 307;
            this.grdMonthWiseDetails.TabStop = false;
            this.grdMonthWiseDetails.Visible = false;
            this.grdMonthWiseDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMonthWiseDetails_CellDoubleClick);
            // 
            // gcMonth
            // 
            this.gcMonth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcMonth.DataPropertyName = "TotalSaleLbl";
            this.gcMonth.HeaderText = "Month";
            this.gcMonth.Name = "gcMonth";
            this.gcMonth.ReadOnly = true;
            // 
            // gcTotalBillM
            // 
            this.gcTotalBillM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalBillM.DataPropertyName = "TotalSale";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalBillM.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcTotalBillM.HeaderText = "Total Bill";
            this.gcTotalBillM.Name = "gcTotalBillM";
            this.gcTotalBillM.ReadOnly = true;
            this.gcTotalBillM.Width = 70;
            // 
            // gcGrossM
            // 
            this.gcGrossM.DataPropertyName = "Gross";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGrossM.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcGrossM.HeaderText = "Gross";
            this.gcGrossM.Name = "gcGrossM";
            this.gcGrossM.ReadOnly = true;
            // 
            // gcBoxM
            // 
            this.gcBoxM.DataPropertyName = "Box";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBoxM.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcBoxM.HeaderText = "Box";
            this.gcBoxM.Name = "gcBoxM";
            this.gcBoxM.ReadOnly = true;
            // 
            // gcQtyM
            // 
            this.gcQtyM.DataPropertyName = "Qty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyM.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcQtyM.HeaderText = "Qty";
            this.gcQtyM.Name = "gcQtyM";
            this.gcQtyM.ReadOnly = true;
            // 
            // gcAmountM
            // 
            this.gcAmountM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountM.DataPropertyName = "Amount";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcAmountM.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcAmountM.HeaderText = "Amount";
            this.gcAmountM.Name = "gcAmountM";
            this.gcAmountM.ReadOnly = true;
            this.gcAmountM.Width = 90;
            // 
            // gcRefTypeM
            // 
            this.gcRefTypeM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefTypeM.DataPropertyName = "RefType";
            this.gcRefTypeM.HeaderText = "RefType";
            this.gcRefTypeM.Name = "gcRefTypeM";
            this.gcRefTypeM.ReadOnly = true;
            this.gcRefTypeM.Visible = false;
            // 
            // gcRefIDM
            // 
            this.gcRefIDM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefIDM.DataPropertyName = "RefID";
            this.gcRefIDM.HeaderText = "RefID";
            this.gcRefIDM.Name = "gcRefIDM";
            this.gcRefIDM.ReadOnly = true;
            this.gcRefIDM.Visible = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(50, 11);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 152;
            this.lblFromDate.Tag = "*";
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(137, 7);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.ShowCheckBox = true;
            this.dtpFromDateSearch.Size = new System.Drawing.Size(123, 20);
            this.dtpFromDateSearch.TabIndex = 147;
            this.dtpFromDateSearch.Leave += new System.EventHandler(this.dtpFromDateSearch_Leave);
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(337, 11);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 149;
            this.lblToDate.Tag = "*";
            this.lblToDate.Text = "To Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(424, 7);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.ShowCheckBox = true;
            this.dtpToDateSearch.Size = new System.Drawing.Size(121, 20);
            this.dtpToDateSearch.TabIndex = 148;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(198, 530);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSearch.Location = new System.Drawing.Point(591, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 23);
            this.btnSearch.TabIndex = 143;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdSalesDetails
            // 
            this.grdSalesDetails.AllowUserToAddRows = false;
            this.grdSalesDetails.AllowUserToDeleteRows = false;
            this.grdSalesDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSalesDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSalesDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TotalSale,
            this.gcTotalSale,
            this.Gross,
            this.Box,
            this.Qty,
            this.gcUdharFine,
            this.gcRefType,
            this.gcRefID,
            this.gcPackDigit,
            this.gcRateDigit,
            this.gcLabourDigit});
            this.grdSalesDetails.Location = new System.Drawing.Point(4, 66);
            this.grdSalesDetails.Name = "grdSalesDetails";
            this.grdSalesDetails.ReadOnly = true;
            this.grdSalesDetails.RowHeadersVisible = false;
            this.grdSalesDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSalesDetails.Size = new System.Drawing.Size(930, 611);
            this.grdSalesDetails.TabIndex = 139;
            this.grdSalesDetails.TabStop = false;
            this.grdSalesDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // TotalSale
            // 
            this.TotalSale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TotalSale.DataPropertyName = "TotalSaleLbl";
            this.TotalSale.HeaderText = "Total Sale";
            this.TotalSale.Name = "TotalSale";
            this.TotalSale.ReadOnly = true;
            // 
            // gcTotalSale
            // 
            this.gcTotalSale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalSale.DataPropertyName = "TotalSale";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalSale.DefaultCellStyle = dataGridViewCellStyle16;
            this.gcTotalSale.HeaderText = "Total Bill";
            this.gcTotalSale.Name = "gcTotalSale";
            this.gcTotalSale.ReadOnly = true;
            this.gcTotalSale.Width = 70;
            // 
            // Gross
            // 
            this.Gross.DataPropertyName = "Gross";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle17;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            // 
            // Box
            // 
            this.Box.DataPropertyName = "Box";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Box.DefaultCellStyle = dataGridViewCellStyle18;
            this.Box.HeaderText = "Box";
            this.Box.Name = "Box";
            this.Box.ReadOnly = true;
            // 
            // Qty
            // 
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle19;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            // 
            // gcUdharFine
            // 
            this.gcUdharFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUdharFine.DataPropertyName = "Amount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcUdharFine.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcUdharFine.HeaderText = "Amount";
            this.gcUdharFine.Name = "gcUdharFine";
            this.gcUdharFine.ReadOnly = true;
            this.gcUdharFine.Width = 90;
            // 
            // gcRefType
            // 
            this.gcRefType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefType.DataPropertyName = "RefType";
            this.gcRefType.HeaderText = "RefType";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
            // 
            // gcRefID
            // 
            this.gcRefID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRefID.DataPropertyName = "RefID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // gcPackDigit
            // 
            this.gcPackDigit.DataPropertyName = "PackDigit";
            this.gcPackDigit.HeaderText = "PackDigit";
            this.gcPackDigit.Name = "gcPackDigit";
            this.gcPackDigit.ReadOnly = true;
            this.gcPackDigit.Visible = false;
            // 
            // gcRateDigit
            // 
            this.gcRateDigit.DataPropertyName = "RateDigit";
            this.gcRateDigit.HeaderText = "RateDigit";
            this.gcRateDigit.Name = "gcRateDigit";
            this.gcRateDigit.ReadOnly = true;
            this.gcRateDigit.Visible = false;
            // 
            // gcLabourDigit
            // 
            this.gcLabourDigit.DataPropertyName = "LabourDigit";
            this.gcLabourDigit.HeaderText = "LabourDigit";
            this.gcLabourDigit.Name = "gcLabourDigit";
            this.gcLabourDigit.ReadOnly = true;
            this.gcLabourDigit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(299, 530);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.imgClose_Click);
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
            // cmPrint
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryToolStripMenuItem,
            this.selectedAccountCompactToolStripMenuItem});
            this.cmPrint.Name = "contextMenuStripPrint";
            this.cmPrint.Size = new System.Drawing.Size(126, 48);
            // 
            // summaryToolStripMenuItem
            // 
            this.summaryToolStripMenuItem.Name = "summaryToolStripMenuItem";
            this.summaryToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.summaryToolStripMenuItem.Text = "Summary";
            // 
            // selectedAccountCompactToolStripMenuItem
            // 
            this.selectedAccountCompactToolStripMenuItem.Name = "selectedAccountCompactToolStripMenuItem";
            this.selectedAccountCompactToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.selectedAccountCompactToolStripMenuItem.Text = "Compact";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(12, 96);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(870, 615);
            this.rptView.TabIndex = 306;
            this.rptView.Visible = false;
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcBillNo.HeaderText = "BillNo";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            this.gcBillNo.Width = 60;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.Format = "dd/MM/yyyy";
            dataGridViewCellStyle22.NullValue = "dd/MM/yyyy";
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            this.gcDate.Width = 80;
            // 
            // RefType
            // 
            this.RefType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RefType.DataPropertyName = "RefType";
            this.RefType.HeaderText = "RefType";
            this.RefType.Name = "RefType";
            this.RefType.ReadOnly = true;
            this.RefType.Visible = false;
            // 
            // RefID
            // 
            this.RefID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RefID.DataPropertyName = "RefID";
            this.RefID.HeaderText = "RefID";
            this.RefID.Name = "RefID";
            this.RefID.ReadOnly = true;
            this.RefID.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustName.DataPropertyName = "CustName";
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            this.gcCustName.Width = 150;
            // 
            // RWeight
            // 
            this.RWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RWeight.DataPropertyName = "Gross";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RWeight.DefaultCellStyle = dataGridViewCellStyle24;
            this.RWeight.HeaderText = "Weight";
            this.RWeight.Name = "RWeight";
            this.RWeight.ReadOnly = true;
            this.RWeight.Width = 80;
            // 
            // gcBoxD
            // 
            this.gcBoxD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBoxD.DataPropertyName = "Box";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBoxD.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcBoxD.HeaderText = "Box";
            this.gcBoxD.Name = "gcBoxD";
            this.gcBoxD.ReadOnly = true;
            this.gcBoxD.Width = 80;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle26.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 80;
            // 
            // gcLaborD
            // 
            this.gcLaborD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborD.DataPropertyName = "Labor";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle27.NullValue = null;
            this.gcLaborD.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcLaborD.HeaderText = "Labor";
            this.gcLaborD.Name = "gcLaborD";
            this.gcLaborD.ReadOnly = true;
            this.gcLaborD.Width = 80;
            // 
            // gcPerD
            // 
            this.gcPerD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerD.DataPropertyName = "Per";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcPerD.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcPerD.HeaderText = "Per";
            this.gcPerD.Name = "gcPerD";
            this.gcPerD.ReadOnly = true;
            this.gcPerD.Width = 60;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 80;
            // 
            // gcNarration1
            // 
            this.gcNarration1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration1.DataPropertyName = "Narration";
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNarration1.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcNarration1.HeaderText = "Narration";
            this.gcNarration1.Name = "gcNarration1";
            this.gcNarration1.ReadOnly = true;
            // 
            // gcPRTypeID
            // 
            this.gcPRTypeID.DataPropertyName = "PRTypeID";
            this.gcPRTypeID.HeaderText = "PRTypeID";
            this.gcPRTypeID.Name = "gcPRTypeID";
            this.gcPRTypeID.ReadOnly = true;
            this.gcPRTypeID.Visible = false;
            // 
            // PackDigit
            // 
            this.PackDigit.DataPropertyName = "PackDigit";
            this.PackDigit.HeaderText = "PackDigit";
            this.PackDigit.Name = "PackDigit";
            this.PackDigit.ReadOnly = true;
            this.PackDigit.Visible = false;
            // 
            // RateDigit
            // 
            this.RateDigit.DataPropertyName = "RateDigit";
            this.RateDigit.HeaderText = "RateDigit";
            this.RateDigit.Name = "RateDigit";
            this.RateDigit.ReadOnly = true;
            this.RateDigit.Visible = false;
            // 
            // LabourDigit
            // 
            this.LabourDigit.DataPropertyName = "LabourDigit";
            this.LabourDigit.HeaderText = "LabourDigit";
            this.LabourDigit.Name = "LabourDigit";
            this.LabourDigit.ReadOnly = true;
            this.LabourDigit.Visible = false;
            // 
            // frmSalesDetailsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 724);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSalesDetailsReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "+";
            this.Load += new System.EventHandler(this.frmSalesDetailsReport_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSalesDetailsReport_KeyPress);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerWiseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonthWiseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesDetails)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
