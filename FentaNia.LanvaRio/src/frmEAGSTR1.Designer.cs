namespace FentaNia.LanvaRio
{
    partial class frmEAGSTR1
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEAGSTR1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cStatusSearch = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbCompanySearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lVehNoSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnJson = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.grdCDNUR = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNURURType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCDNR = new System.Windows.Forms.DataGridView();
            this.grdHSN = new System.Windows.Forms.DataGridView();
            this.gcHSNHSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNUQC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNTotalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNTotalValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNIGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNCGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNSGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcHSNCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdb2cs = new System.Windows.Forms.DataGridView();
            this.gcb2csType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csPlaceOfSupply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csApplicableTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csECommerceGSTIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcb2csRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdB2CL = new System.Windows.Forms.DataGridView();
            this.btnSrch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdB2b = new System.Windows.Forms.DataGridView();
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
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.gcVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGSTINRecipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReceiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoicedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPlaceOfSupply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReverseCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcApplicableofTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcInvoiceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcECommerceGSTIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLInvoiceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLInvoiceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLPlaceOfSupply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLECommerce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcB2CLRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRInvoiceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRGSTINUINofRecipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRReceiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRInvoiceAdvanceReceiptNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRInvoiceAdvanceReceiptdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRINoteRefundVoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRNoteRefundVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRDocumentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRPlaceOfSupply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRInvoiceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRTaxableValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRCessAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRPreGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCDNRRefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCDNUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCDNR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdb2cs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2CL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2b)).BeginInit();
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
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cStatusSearch);
            this.pnlSearch.Controls.Add(this.label18);
            this.pnlSearch.Controls.Add(this.cmbCompanySearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lVehNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(816, 27);
            this.pnlSearch.TabIndex = 2;
            this.pnlSearch.Visible = false;
            // 
            // cStatusSearch
            // 
            this.cStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cStatusSearch.FormattingEnabled = true;
            this.cStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cStatusSearch.Location = new System.Drawing.Point(570, 33);
            this.cStatusSearch.Name = "cStatusSearch";
            this.cStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cStatusSearch.TabIndex = 2;
            this.cStatusSearch.Tag = "2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(497, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 197;
            this.label18.Text = "Status";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCompanySearch
            // 
            this.cmbCompanySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCompanySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompanySearch.FormattingEnabled = true;
            this.cmbCompanySearch.Location = new System.Drawing.Point(152, 33);
            this.cmbCompanySearch.Name = "cmbCompanySearch";
            this.cmbCompanySearch.Size = new System.Drawing.Size(282, 21);
            this.cmbCompanySearch.TabIndex = 0;
            this.cmbCompanySearch.Tag = "1";
            this.cmbCompanySearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboSearch_KeyUp);
            this.cmbCompanySearch.Leave += new System.EventHandler(this.ComboSerch_KeyLeave);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcUserID,
            this.gcEdit,
            this.gcIsActive,
            this.gcResourceName,
            this.gcMobileNo,
            this.gcPhone,
            this.gcCompName,
            this.gcSubDate,
            this.gcSubEndDate});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 62);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(795, 305);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            // 
            // gcUserID
            // 
            this.gcUserID.DataPropertyName = "CompID";
            this.gcUserID.HeaderText = "CompID";
            this.gcUserID.Name = "gcUserID";
            this.gcUserID.ReadOnly = true;
            this.gcUserID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcUserID.Visible = false;
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FillWeight = 20F;
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.ReadOnly = true;
            this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcIsActive.Width = 25;
            // 
            // gcResourceName
            // 
            this.gcResourceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcResourceName.DataPropertyName = "CompName";
            this.gcResourceName.HeaderText = "Company Name";
            this.gcResourceName.Name = "gcResourceName";
            this.gcResourceName.ReadOnly = true;
            // 
            // gcMobileNo
            // 
            this.gcMobileNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMobileNo.DataPropertyName = "Mobile";
            this.gcMobileNo.HeaderText = "Mobile No.";
            this.gcMobileNo.Name = "gcMobileNo";
            this.gcMobileNo.ReadOnly = true;
            // 
            // gcPhone
            // 
            this.gcPhone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPhone.DataPropertyName = "Phone";
            this.gcPhone.HeaderText = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.ReadOnly = true;
            // 
            // gcCompName
            // 
            this.gcCompName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCompName.DataPropertyName = "City";
            this.gcCompName.HeaderText = "City";
            this.gcCompName.Name = "gcCompName";
            this.gcCompName.ReadOnly = true;
            // 
            // gcSubDate
            // 
            this.gcSubDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubDate.DataPropertyName = "SubStartDate";
            this.gcSubDate.HeaderText = "Subcription Date";
            this.gcSubDate.Name = "gcSubDate";
            this.gcSubDate.ReadOnly = true;
            // 
            // gcSubEndDate
            // 
            this.gcSubEndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubEndDate.DataPropertyName = "SubEndDate";
            this.gcSubEndDate.HeaderText = "Subcription End Date";
            this.gcSubEndDate.Name = "gcSubEndDate";
            this.gcSubEndDate.ReadOnly = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(688, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lVehNoSearch
            // 
            this.lVehNoSearch.AutoSize = true;
            this.lVehNoSearch.Location = new System.Drawing.Point(13, 37);
            this.lVehNoSearch.Name = "lVehNoSearch";
            this.lVehNoSearch.Size = new System.Drawing.Size(82, 13);
            this.lVehNoSearch.TabIndex = 106;
            this.lVehNoSearch.Tag = "";
            this.lVehNoSearch.Text = "Company Name";
            this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnJson);
            this.pnlMain.Controls.Add(this.btnExport);
            this.pnlMain.Controls.Add(this.grdCDNUR);
            this.pnlMain.Controls.Add(this.grdCDNR);
            this.pnlMain.Controls.Add(this.grdHSN);
            this.pnlMain.Controls.Add(this.grdb2cs);
            this.pnlMain.Controls.Add(this.grdB2CL);
            this.pnlMain.Controls.Add(this.btnSrch);
            this.pnlMain.Controls.Add(this.btnExit);
            this.pnlMain.Controls.Add(this.lblToDate);
            this.pnlMain.Controls.Add(this.lblFromDate);
            this.pnlMain.Controls.Add(this.dtpToDate);
            this.pnlMain.Controls.Add(this.dtpFromDate);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.grdB2b);
            this.pnlMain.Location = new System.Drawing.Point(3, 26);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1253, 579);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnJson
            // 
            this.btnJson.Location = new System.Drawing.Point(945, 8);
            this.btnJson.Name = "btnJson";
            this.btnJson.Size = new System.Drawing.Size(80, 29);
            this.btnJson.TabIndex = 139;
            this.btnJson.Tag = "*";
            this.btnJson.Text = "Json";
            this.btnJson.UseVisualStyleBackColor = true;
            this.btnJson.Click += new System.EventHandler(this.btnJson_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(859, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 29);
            this.btnExport.TabIndex = 138;
            this.btnExport.Tag = "*";
            this.btnExport.Text = "Export All";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdCDNUR
            // 
            this.grdCDNUR.AllowUserToAddRows = false;
            this.grdCDNUR.AllowUserToDeleteRows = false;
            this.grdCDNUR.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCDNUR.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdCDNUR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCDNUR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.gcCDNURURType,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.grdCDNUR.Location = new System.Drawing.Point(8, 43);
            this.grdCDNUR.Name = "grdCDNUR";
            this.grdCDNUR.ReadOnly = true;
            this.grdCDNUR.RowHeadersWidth = 10;
            this.grdCDNUR.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCDNUR.Size = new System.Drawing.Size(1237, 492);
            this.grdCDNUR.TabIndex = 137;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BillID";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // gcCDNURURType
            // 
            this.gcCDNURURType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNURURType.DataPropertyName = "URType";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCDNURURType.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcCDNURURType.HeaderText = "UR Type";
            this.gcCDNURURType.Name = "gcCDNURURType";
            this.gcCDNURURType.ReadOnly = true;
            this.gcCDNURURType.Width = 90;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NoteRefundVoucherNumber";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn6.HeaderText = "Note Refund Voucher Number";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "NoteRefundVoucherDate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn7.HeaderText = "Note Refund Voucher Date";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 120;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "DocumentType";
            this.dataGridViewTextBoxColumn9.HeaderText = "Document Type";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "InvoiceAdvanceReceiptNumber";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn4.HeaderText = "Invoice Advance Receipt Number";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "InvoiceAdvanceReceiptdate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "dd-MM-yyyy";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn5.HeaderText = "Invoice Advance Receipt Date";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 120;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "PlaceOfSupply";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn10.HeaderText = "Place Of Supply";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "InvoiceValue";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn11.HeaderText = "Invoice Value";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 120;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Rate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn12.HeaderText = "Rate";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 90;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn13.HeaderText = "Taxable Value";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 90;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "CessAmount";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn14.HeaderText = "Cess Amount";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 50;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "PreGST";
            this.dataGridViewTextBoxColumn15.HeaderText = "Pre GST";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 50;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "RefType";
            this.dataGridViewTextBoxColumn16.HeaderText = "";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // grdCDNR
            // 
            this.grdCDNR.AllowUserToAddRows = false;
            this.grdCDNR.AllowUserToDeleteRows = false;
            this.grdCDNR.AllowUserToOrderColumns = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCDNR.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdCDNR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCDNR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCDNRInvoiceID,
            this.gcCDNRGSTINUINofRecipient,
            this.gcCDNRReceiverName,
            this.gcCDNRInvoiceAdvanceReceiptNumber,
            this.gcCDNRInvoiceAdvanceReceiptdate,
            this.gcCDNRINoteRefundVoucherNumber,
            this.gcCDNRNoteRefundVoucherDate,
            this.gcCDNRDocumentType,
            this.gcCDNRPlaceOfSupply,
            this.gcCDNRInvoiceValue,
            this.gcCDNRRate,
            this.gcCDNRTaxableValue,
            this.gcCDNRCessAmount,
            this.gcCDNRPreGST,
            this.gcCDNRRefType});
            this.grdCDNR.Location = new System.Drawing.Point(7, 43);
            this.grdCDNR.Name = "grdCDNR";
            this.grdCDNR.ReadOnly = true;
            this.grdCDNR.RowHeadersWidth = 10;
            this.grdCDNR.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCDNR.Size = new System.Drawing.Size(1237, 491);
            this.grdCDNR.TabIndex = 136;
            // 
            // grdHSN
            // 
            this.grdHSN.AllowUserToAddRows = false;
            this.grdHSN.AllowUserToDeleteRows = false;
            this.grdHSN.AllowUserToOrderColumns = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHSN.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grdHSN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHSN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcHSNHSNCode,
            this.gcHSNDescription,
            this.gcHSNUQC,
            this.gcHSNTotalQuantity,
            this.gcHSNTotalValue,
            this.gcHSNTaxableValue,
            this.gcHSNIGST,
            this.gcHSNCGST,
            this.gcHSNSGST,
            this.gcHSNCessAmount,
            this.dataGridViewTextBoxColumn8});
            this.grdHSN.Location = new System.Drawing.Point(71, 46);
            this.grdHSN.Name = "grdHSN";
            this.grdHSN.ReadOnly = true;
            this.grdHSN.RowHeadersWidth = 10;
            this.grdHSN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdHSN.Size = new System.Drawing.Size(1092, 366);
            this.grdHSN.TabIndex = 135;
            // 
            // gcHSNHSNCode
            // 
            this.gcHSNHSNCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNHSNCode.DataPropertyName = "HSNCode";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcHSNHSNCode.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcHSNHSNCode.HeaderText = "HSN";
            this.gcHSNHSNCode.Name = "gcHSNHSNCode";
            this.gcHSNHSNCode.ReadOnly = true;
            this.gcHSNHSNCode.Width = 120;
            // 
            // gcHSNDescription
            // 
            this.gcHSNDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNDescription.DataPropertyName = "Description";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.NullValue = null;
            this.gcHSNDescription.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcHSNDescription.HeaderText = "Description";
            this.gcHSNDescription.Name = "gcHSNDescription";
            this.gcHSNDescription.ReadOnly = true;
            this.gcHSNDescription.Width = 120;
            // 
            // gcHSNUQC
            // 
            this.gcHSNUQC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNUQC.DataPropertyName = "UQC";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.gcHSNUQC.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcHSNUQC.HeaderText = "UQC";
            this.gcHSNUQC.Name = "gcHSNUQC";
            this.gcHSNUQC.ReadOnly = true;
            this.gcHSNUQC.Width = 120;
            // 
            // gcHSNTotalQuantity
            // 
            this.gcHSNTotalQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNTotalQuantity.DataPropertyName = "TotalQuantity";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.NullValue = null;
            this.gcHSNTotalQuantity.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcHSNTotalQuantity.HeaderText = "Total Quantity";
            this.gcHSNTotalQuantity.Name = "gcHSNTotalQuantity";
            this.gcHSNTotalQuantity.ReadOnly = true;
            this.gcHSNTotalQuantity.Width = 70;
            // 
            // gcHSNTotalValue
            // 
            this.gcHSNTotalValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNTotalValue.DataPropertyName = "TotalValue";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.NullValue = null;
            this.gcHSNTotalValue.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcHSNTotalValue.HeaderText = "Total Value";
            this.gcHSNTotalValue.Name = "gcHSNTotalValue";
            this.gcHSNTotalValue.ReadOnly = true;
            // 
            // gcHSNTaxableValue
            // 
            this.gcHSNTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = null;
            this.gcHSNTaxableValue.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcHSNTaxableValue.HeaderText = "Taxable Value";
            this.gcHSNTaxableValue.Name = "gcHSNTaxableValue";
            this.gcHSNTaxableValue.ReadOnly = true;
            this.gcHSNTaxableValue.Width = 120;
            // 
            // gcHSNIGST
            // 
            this.gcHSNIGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNIGST.DataPropertyName = "IntegratedTaxAmount";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.NullValue = null;
            this.gcHSNIGST.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcHSNIGST.HeaderText = "Integrated Tax Amount";
            this.gcHSNIGST.Name = "gcHSNIGST";
            this.gcHSNIGST.ReadOnly = true;
            this.gcHSNIGST.Width = 120;
            // 
            // gcHSNCGST
            // 
            this.gcHSNCGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNCGST.DataPropertyName = "CentralTaxAmount";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.NullValue = null;
            this.gcHSNCGST.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcHSNCGST.HeaderText = "Central Tax Amount";
            this.gcHSNCGST.Name = "gcHSNCGST";
            this.gcHSNCGST.ReadOnly = true;
            this.gcHSNCGST.Width = 120;
            // 
            // gcHSNSGST
            // 
            this.gcHSNSGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNSGST.DataPropertyName = "StateUTTaxAmount";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.NullValue = null;
            this.gcHSNSGST.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcHSNSGST.HeaderText = "State/UT Tax Amount";
            this.gcHSNSGST.Name = "gcHSNSGST";
            this.gcHSNSGST.ReadOnly = true;
            this.gcHSNSGST.Width = 120;
            // 
            // gcHSNCessAmount
            // 
            this.gcHSNCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcHSNCessAmount.DataPropertyName = "CessAmount";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N0";
            dataGridViewCellStyle27.NullValue = null;
            this.gcHSNCessAmount.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcHSNCessAmount.HeaderText = "Cess Amount";
            this.gcHSNCessAmount.Name = "gcHSNCessAmount";
            this.gcHSNCessAmount.ReadOnly = true;
            this.gcHSNCessAmount.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // grdb2cs
            // 
            this.grdb2cs.AllowUserToAddRows = false;
            this.grdb2cs.AllowUserToDeleteRows = false;
            this.grdb2cs.AllowUserToOrderColumns = true;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdb2cs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.grdb2cs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdb2cs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcb2csType,
            this.gcb2csPlaceOfSupply,
            this.gcb2csApplicableTaxRate,
            this.gcb2csRate,
            this.gcb2csTaxableValue,
            this.gcb2csCessAmount,
            this.gcb2csECommerceGSTIN,
            this.gcb2csRefType});
            this.grdb2cs.Location = new System.Drawing.Point(180, 46);
            this.grdb2cs.Name = "grdb2cs";
            this.grdb2cs.ReadOnly = true;
            this.grdb2cs.RowHeadersWidth = 10;
            this.grdb2cs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdb2cs.Size = new System.Drawing.Size(834, 402);
            this.grdb2cs.TabIndex = 134;
            // 
            // gcb2csType
            // 
            this.gcb2csType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcb2csType.DataPropertyName = "Type";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcb2csType.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcb2csType.HeaderText = "Type";
            this.gcb2csType.Name = "gcb2csType";
            this.gcb2csType.ReadOnly = true;
            this.gcb2csType.Width = 120;
            // 
            // gcb2csPlaceOfSupply
            // 
            this.gcb2csPlaceOfSupply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcb2csPlaceOfSupply.DataPropertyName = "PlaceOfSupply";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.NullValue = null;
            this.gcb2csPlaceOfSupply.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcb2csPlaceOfSupply.HeaderText = "Place Of Supply";
            this.gcb2csPlaceOfSupply.Name = "gcb2csPlaceOfSupply";
            this.gcb2csPlaceOfSupply.ReadOnly = true;
            this.gcb2csPlaceOfSupply.Width = 120;
            // 
            // gcb2csApplicableTaxRate
            // 
            this.gcb2csApplicableTaxRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcb2csApplicableTaxRate.DataPropertyName = "ApplicableTaxRate";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.NullValue = null;
            this.gcb2csApplicableTaxRate.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcb2csApplicableTaxRate.HeaderText = "Applicable Tax Rate";
            this.gcb2csApplicableTaxRate.Name = "gcb2csApplicableTaxRate";
            this.gcb2csApplicableTaxRate.ReadOnly = true;
            this.gcb2csApplicableTaxRate.Width = 120;
            // 
            // gcb2csRate
            // 
            this.gcb2csRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcb2csRate.DataPropertyName = "Rate";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.NullValue = null;
            this.gcb2csRate.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcb2csRate.HeaderText = "Rate";
            this.gcb2csRate.Name = "gcb2csRate";
            this.gcb2csRate.ReadOnly = true;
            // 
            // gcb2csTaxableValue
            // 
            this.gcb2csTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcb2csTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.NullValue = null;
            this.gcb2csTaxableValue.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcb2csTaxableValue.HeaderText = "Taxable Value";
            this.gcb2csTaxableValue.Name = "gcb2csTaxableValue";
            this.gcb2csTaxableValue.ReadOnly = true;
            this.gcb2csTaxableValue.Width = 120;
            // 
            // gcb2csCessAmount
            // 
            this.gcb2csCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcb2csCessAmount.DataPropertyName = "CessAmount";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = null;
            this.gcb2csCessAmount.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcb2csCessAmount.HeaderText = "Cess Amount";
            this.gcb2csCessAmount.Name = "gcb2csCessAmount";
            this.gcb2csCessAmount.ReadOnly = true;
            this.gcb2csCessAmount.Width = 70;
            // 
            // gcb2csECommerceGSTIN
            // 
            this.gcb2csECommerceGSTIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcb2csECommerceGSTIN.DataPropertyName = "ECommerceGSTIN";
            this.gcb2csECommerceGSTIN.HeaderText = "E-Commerce GSTIN";
            this.gcb2csECommerceGSTIN.Name = "gcb2csECommerceGSTIN";
            this.gcb2csECommerceGSTIN.ReadOnly = true;
            // 
            // gcb2csRefType
            // 
            this.gcb2csRefType.HeaderText = "";
            this.gcb2csRefType.Name = "gcb2csRefType";
            this.gcb2csRefType.ReadOnly = true;
            this.gcb2csRefType.Visible = false;
            // 
            // grdB2CL
            // 
            this.grdB2CL.AllowUserToAddRows = false;
            this.grdB2CL.AllowUserToDeleteRows = false;
            this.grdB2CL.AllowUserToOrderColumns = true;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdB2CL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdB2CL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdB2CL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcB2CLInvoiceID,
            this.gcB2CLInvoiceNumber,
            this.gcB2CLInvoiceDate,
            this.gcB2CLInvoiceValue,
            this.gcB2CLPlaceOfSupply,
            this.gcB2CLTaxRate,
            this.gcB2CLRate,
            this.gcB2CLTaxableValue,
            this.gcB2CLCessAmount,
            this.gcB2CLECommerce,
            this.gcB2CLRefType});
            this.grdB2CL.Location = new System.Drawing.Point(166, 44);
            this.grdB2CL.Name = "grdB2CL";
            this.grdB2CL.ReadOnly = true;
            this.grdB2CL.RowHeadersWidth = 10;
            this.grdB2CL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdB2CL.Size = new System.Drawing.Size(834, 434);
            this.grdB2CL.TabIndex = 133;
            // 
            // btnSrch
            // 
            this.btnSrch.Location = new System.Drawing.Point(773, 9);
            this.btnSrch.Name = "btnSrch";
            this.btnSrch.Size = new System.Drawing.Size(80, 29);
            this.btnSrch.TabIndex = 132;
            this.btnSrch.Tag = "*";
            this.btnSrch.Text = "Search";
            this.btnSrch.UseVisualStyleBackColor = true;
            this.btnSrch.Click += new System.EventHandler(this.btnSrch_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1052, 550);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 21);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(422, 14);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 131;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(77, 14);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 130;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(522, 10);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(130, 20);
            this.dtpToDate.TabIndex = 129;
            this.dtpToDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(193, 10);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtpFromDate.TabIndex = 128;
            this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(692, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grdB2b
            // 
            this.grdB2b.AllowUserToAddRows = false;
            this.grdB2b.AllowUserToDeleteRows = false;
            this.grdB2b.AllowUserToOrderColumns = true;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdB2b.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.grdB2b.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdB2b.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcVoucherID,
            this.gcGSTINRecipient,
            this.gcReceiverName,
            this.gcInvoiceNumber,
            this.gcInvoicedate,
            this.gcInvoiceValue,
            this.gcPlaceOfSupply,
            this.gcReverseCharge,
            this.gcApplicableofTaxRate,
            this.gcInvoiceType,
            this.gcECommerceGSTIN,
            this.gcRate,
            this.gcTaxableValue,
            this.gcCessAmount,
            this.gcRefType});
            this.grdB2b.Location = new System.Drawing.Point(9, 43);
            this.grdB2b.Name = "grdB2b";
            this.grdB2b.ReadOnly = true;
            this.grdB2b.RowHeadersWidth = 10;
            this.grdB2b.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdB2b.Size = new System.Drawing.Size(1237, 491);
            this.grdB2b.TabIndex = 16;
            this.grdB2b.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLeft_CellDoubleClick);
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
            // gcVoucherID
            // 
            this.gcVoucherID.DataPropertyName = "BillID";
            this.gcVoucherID.HeaderText = "";
            this.gcVoucherID.Name = "gcVoucherID";
            this.gcVoucherID.ReadOnly = true;
            this.gcVoucherID.Visible = false;
            // 
            // gcGSTINRecipient
            // 
            this.gcGSTINRecipient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcGSTINRecipient.DataPropertyName = "GSTINUINofRecipient";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcGSTINRecipient.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcGSTINRecipient.HeaderText = "GSTIN/UIN of Recipient";
            this.gcGSTINRecipient.Name = "gcGSTINRecipient";
            this.gcGSTINRecipient.ReadOnly = true;
            // 
            // gcReceiverName
            // 
            this.gcReceiverName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReceiverName.DataPropertyName = "ReceiverName";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcReceiverName.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcReceiverName.HeaderText = "Receiver Name";
            this.gcReceiverName.Name = "gcReceiverName";
            this.gcReceiverName.ReadOnly = true;
            // 
            // gcInvoiceNumber
            // 
            this.gcInvoiceNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceNumber.DataPropertyName = "BillNo";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcInvoiceNumber.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcInvoiceNumber.HeaderText = "Invoice Number";
            this.gcInvoiceNumber.Name = "gcInvoiceNumber";
            this.gcInvoiceNumber.ReadOnly = true;
            this.gcInvoiceNumber.Width = 90;
            // 
            // gcInvoicedate
            // 
            this.gcInvoicedate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoicedate.DataPropertyName = "BillDt";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.Format = "dd-MM-yyyy";
            dataGridViewCellStyle40.NullValue = null;
            this.gcInvoicedate.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcInvoicedate.HeaderText = "Invoice date";
            this.gcInvoicedate.Name = "gcInvoicedate";
            this.gcInvoicedate.ReadOnly = true;
            this.gcInvoicedate.Width = 70;
            // 
            // gcInvoiceValue
            // 
            this.gcInvoiceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceValue.DataPropertyName = "InvoiceValue";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.gcInvoiceValue.DefaultCellStyle = dataGridViewCellStyle41;
            this.gcInvoiceValue.HeaderText = "Invoice Value";
            this.gcInvoiceValue.Name = "gcInvoiceValue";
            this.gcInvoiceValue.ReadOnly = true;
            // 
            // gcPlaceOfSupply
            // 
            this.gcPlaceOfSupply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPlaceOfSupply.DataPropertyName = "PlaceOfSupply";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcPlaceOfSupply.DefaultCellStyle = dataGridViewCellStyle42;
            this.gcPlaceOfSupply.HeaderText = "Place Of Supply";
            this.gcPlaceOfSupply.Name = "gcPlaceOfSupply";
            this.gcPlaceOfSupply.ReadOnly = true;
            this.gcPlaceOfSupply.Width = 80;
            // 
            // gcReverseCharge
            // 
            this.gcReverseCharge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReverseCharge.DataPropertyName = "ReverseCharge";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcReverseCharge.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcReverseCharge.HeaderText = "Reverse Charge";
            this.gcReverseCharge.Name = "gcReverseCharge";
            this.gcReverseCharge.ReadOnly = true;
            this.gcReverseCharge.Width = 55;
            // 
            // gcApplicableofTaxRate
            // 
            this.gcApplicableofTaxRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcApplicableofTaxRate.DataPropertyName = "ApplicableTaxRate";
            this.gcApplicableofTaxRate.HeaderText = "Applicable % of Tax Rate";
            this.gcApplicableofTaxRate.Name = "gcApplicableofTaxRate";
            this.gcApplicableofTaxRate.ReadOnly = true;
            this.gcApplicableofTaxRate.Width = 70;
            // 
            // gcInvoiceType
            // 
            this.gcInvoiceType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcInvoiceType.DataPropertyName = "BillType";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcInvoiceType.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcInvoiceType.HeaderText = "Invoice Type";
            this.gcInvoiceType.Name = "gcInvoiceType";
            this.gcInvoiceType.ReadOnly = true;
            this.gcInvoiceType.Width = 60;
            // 
            // gcECommerceGSTIN
            // 
            this.gcECommerceGSTIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcECommerceGSTIN.DataPropertyName = "ECommerceGSTIN";
            this.gcECommerceGSTIN.HeaderText = "E-Commerce GSTIN";
            this.gcECommerceGSTIN.Name = "gcECommerceGSTIN";
            this.gcECommerceGSTIN.ReadOnly = true;
            this.gcECommerceGSTIN.Width = 75;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 50;
            // 
            // gcTaxableValue
            // 
            this.gcTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.gcTaxableValue.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcTaxableValue.HeaderText = "Taxable Value";
            this.gcTaxableValue.Name = "gcTaxableValue";
            this.gcTaxableValue.ReadOnly = true;
            this.gcTaxableValue.Width = 90;
            // 
            // gcCessAmount
            // 
            this.gcCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCessAmount.DataPropertyName = "CessAmount";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N0";
            dataGridViewCellStyle47.NullValue = null;
            this.gcCessAmount.DefaultCellStyle = dataGridViewCellStyle47;
            this.gcCessAmount.HeaderText = "Cess Amount";
            this.gcCessAmount.Name = "gcCessAmount";
            this.gcCessAmount.ReadOnly = true;
            this.gcCessAmount.Width = 50;
            // 
            // gcRefType
            // 
            this.gcRefType.DataPropertyName = "RefType";
            this.gcRefType.HeaderText = "";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
            // 
            // gcB2CLInvoiceID
            // 
            this.gcB2CLInvoiceID.DataPropertyName = "BillID";
            this.gcB2CLInvoiceID.HeaderText = "";
            this.gcB2CLInvoiceID.Name = "gcB2CLInvoiceID";
            this.gcB2CLInvoiceID.ReadOnly = true;
            this.gcB2CLInvoiceID.Visible = false;
            // 
            // gcB2CLInvoiceNumber
            // 
            this.gcB2CLInvoiceNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLInvoiceNumber.DataPropertyName = "BillNo";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcB2CLInvoiceNumber.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcB2CLInvoiceNumber.HeaderText = "Invoice Number";
            this.gcB2CLInvoiceNumber.Name = "gcB2CLInvoiceNumber";
            this.gcB2CLInvoiceNumber.ReadOnly = true;
            this.gcB2CLInvoiceNumber.Width = 90;
            // 
            // gcB2CLInvoiceDate
            // 
            this.gcB2CLInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLInvoiceDate.DataPropertyName = "BillDt";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.Format = "dd-MM-yyyy";
            dataGridViewCellStyle49.NullValue = null;
            this.gcB2CLInvoiceDate.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcB2CLInvoiceDate.HeaderText = "Invoice date";
            this.gcB2CLInvoiceDate.Name = "gcB2CLInvoiceDate";
            this.gcB2CLInvoiceDate.ReadOnly = true;
            this.gcB2CLInvoiceDate.Width = 80;
            // 
            // gcB2CLInvoiceValue
            // 
            this.gcB2CLInvoiceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLInvoiceValue.DataPropertyName = "InvoiceValue";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.NullValue = null;
            this.gcB2CLInvoiceValue.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcB2CLInvoiceValue.HeaderText = "Invoice Value";
            this.gcB2CLInvoiceValue.Name = "gcB2CLInvoiceValue";
            this.gcB2CLInvoiceValue.ReadOnly = true;
            // 
            // gcB2CLPlaceOfSupply
            // 
            this.gcB2CLPlaceOfSupply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLPlaceOfSupply.DataPropertyName = "PlaceOfSupply";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcB2CLPlaceOfSupply.DefaultCellStyle = dataGridViewCellStyle51;
            this.gcB2CLPlaceOfSupply.HeaderText = "Place Of Supply";
            this.gcB2CLPlaceOfSupply.Name = "gcB2CLPlaceOfSupply";
            this.gcB2CLPlaceOfSupply.ReadOnly = true;
            // 
            // gcB2CLTaxRate
            // 
            this.gcB2CLTaxRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLTaxRate.DataPropertyName = "ApplicableTaxRate";
            this.gcB2CLTaxRate.HeaderText = "Applicable % of Tax Rate";
            this.gcB2CLTaxRate.Name = "gcB2CLTaxRate";
            this.gcB2CLTaxRate.ReadOnly = true;
            // 
            // gcB2CLRate
            // 
            this.gcB2CLRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLRate.DataPropertyName = "Rate";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.NullValue = null;
            this.gcB2CLRate.DefaultCellStyle = dataGridViewCellStyle52;
            this.gcB2CLRate.HeaderText = "Rate";
            this.gcB2CLRate.Name = "gcB2CLRate";
            this.gcB2CLRate.ReadOnly = true;
            this.gcB2CLRate.Width = 80;
            // 
            // gcB2CLTaxableValue
            // 
            this.gcB2CLTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.NullValue = null;
            this.gcB2CLTaxableValue.DefaultCellStyle = dataGridViewCellStyle53;
            this.gcB2CLTaxableValue.HeaderText = "Taxable Value";
            this.gcB2CLTaxableValue.Name = "gcB2CLTaxableValue";
            this.gcB2CLTaxableValue.ReadOnly = true;
            // 
            // gcB2CLCessAmount
            // 
            this.gcB2CLCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLCessAmount.DataPropertyName = "CessAmount";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N0";
            dataGridViewCellStyle54.NullValue = null;
            this.gcB2CLCessAmount.DefaultCellStyle = dataGridViewCellStyle54;
            this.gcB2CLCessAmount.HeaderText = "Cess Amount";
            this.gcB2CLCessAmount.Name = "gcB2CLCessAmount";
            this.gcB2CLCessAmount.ReadOnly = true;
            this.gcB2CLCessAmount.Width = 70;
            // 
            // gcB2CLECommerce
            // 
            this.gcB2CLECommerce.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcB2CLECommerce.DataPropertyName = "ECommerceGSTIN";
            this.gcB2CLECommerce.HeaderText = "E-Commerce GSTIN";
            this.gcB2CLECommerce.Name = "gcB2CLECommerce";
            this.gcB2CLECommerce.ReadOnly = true;
            // 
            // gcB2CLRefType
            // 
            this.gcB2CLRefType.DataPropertyName = "RefType";
            this.gcB2CLRefType.HeaderText = "";
            this.gcB2CLRefType.Name = "gcB2CLRefType";
            this.gcB2CLRefType.ReadOnly = true;
            this.gcB2CLRefType.Visible = false;
            // 
            // gcCDNRInvoiceID
            // 
            this.gcCDNRInvoiceID.DataPropertyName = "BillID";
            this.gcCDNRInvoiceID.HeaderText = "";
            this.gcCDNRInvoiceID.Name = "gcCDNRInvoiceID";
            this.gcCDNRInvoiceID.ReadOnly = true;
            this.gcCDNRInvoiceID.Visible = false;
            // 
            // gcCDNRGSTINUINofRecipient
            // 
            this.gcCDNRGSTINUINofRecipient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRGSTINUINofRecipient.DataPropertyName = "GSTINUINofRecipient";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCDNRGSTINUINofRecipient.DefaultCellStyle = dataGridViewCellStyle55;
            this.gcCDNRGSTINUINofRecipient.HeaderText = "GSTIN/UIN of Recipient";
            this.gcCDNRGSTINUINofRecipient.Name = "gcCDNRGSTINUINofRecipient";
            this.gcCDNRGSTINUINofRecipient.ReadOnly = true;
            this.gcCDNRGSTINUINofRecipient.Width = 120;
            // 
            // gcCDNRReceiverName
            // 
            this.gcCDNRReceiverName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRReceiverName.DataPropertyName = "ReceiverName";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCDNRReceiverName.DefaultCellStyle = dataGridViewCellStyle56;
            this.gcCDNRReceiverName.HeaderText = "Receiver Name";
            this.gcCDNRReceiverName.Name = "gcCDNRReceiverName";
            this.gcCDNRReceiverName.ReadOnly = true;
            this.gcCDNRReceiverName.Width = 120;
            // 
            // gcCDNRInvoiceAdvanceReceiptNumber
            // 
            this.gcCDNRInvoiceAdvanceReceiptNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRInvoiceAdvanceReceiptNumber.DataPropertyName = "InvoiceAdvanceReceiptNumber";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCDNRInvoiceAdvanceReceiptNumber.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcCDNRInvoiceAdvanceReceiptNumber.HeaderText = "Invoice Advance Receipt Number";
            this.gcCDNRInvoiceAdvanceReceiptNumber.Name = "gcCDNRInvoiceAdvanceReceiptNumber";
            this.gcCDNRInvoiceAdvanceReceiptNumber.ReadOnly = true;
            this.gcCDNRInvoiceAdvanceReceiptNumber.Width = 150;
            // 
            // gcCDNRInvoiceAdvanceReceiptdate
            // 
            this.gcCDNRInvoiceAdvanceReceiptdate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRInvoiceAdvanceReceiptdate.DataPropertyName = "InvoiceAdvanceReceiptdate";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.Format = "dd-MM-yyyy";
            dataGridViewCellStyle58.NullValue = null;
            this.gcCDNRInvoiceAdvanceReceiptdate.DefaultCellStyle = dataGridViewCellStyle58;
            this.gcCDNRInvoiceAdvanceReceiptdate.HeaderText = "Invoice Advance Receipt Date";
            this.gcCDNRInvoiceAdvanceReceiptdate.Name = "gcCDNRInvoiceAdvanceReceiptdate";
            this.gcCDNRInvoiceAdvanceReceiptdate.ReadOnly = true;
            this.gcCDNRInvoiceAdvanceReceiptdate.Width = 120;
            // 
            // gcCDNRINoteRefundVoucherNumber
            // 
            this.gcCDNRINoteRefundVoucherNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRINoteRefundVoucherNumber.DataPropertyName = "NoteRefundVoucherNumber";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCDNRINoteRefundVoucherNumber.DefaultCellStyle = dataGridViewCellStyle59;
            this.gcCDNRINoteRefundVoucherNumber.HeaderText = "Note Refund Voucher Number";
            this.gcCDNRINoteRefundVoucherNumber.Name = "gcCDNRINoteRefundVoucherNumber";
            this.gcCDNRINoteRefundVoucherNumber.ReadOnly = true;
            this.gcCDNRINoteRefundVoucherNumber.Width = 120;
            // 
            // gcCDNRNoteRefundVoucherDate
            // 
            this.gcCDNRNoteRefundVoucherDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRNoteRefundVoucherDate.DataPropertyName = "NoteRefundVoucherDate";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.Format = "d";
            dataGridViewCellStyle60.NullValue = null;
            this.gcCDNRNoteRefundVoucherDate.DefaultCellStyle = dataGridViewCellStyle60;
            this.gcCDNRNoteRefundVoucherDate.HeaderText = "Note Refund Voucher Date";
            this.gcCDNRNoteRefundVoucherDate.Name = "gcCDNRNoteRefundVoucherDate";
            this.gcCDNRNoteRefundVoucherDate.ReadOnly = true;
            this.gcCDNRNoteRefundVoucherDate.Width = 120;
            // 
            // gcCDNRDocumentType
            // 
            this.gcCDNRDocumentType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRDocumentType.DataPropertyName = "DocumentType";
            this.gcCDNRDocumentType.HeaderText = "Document Type";
            this.gcCDNRDocumentType.Name = "gcCDNRDocumentType";
            this.gcCDNRDocumentType.ReadOnly = true;
            this.gcCDNRDocumentType.Width = 60;
            // 
            // gcCDNRPlaceOfSupply
            // 
            this.gcCDNRPlaceOfSupply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRPlaceOfSupply.DataPropertyName = "PlaceOfSupply";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcCDNRPlaceOfSupply.DefaultCellStyle = dataGridViewCellStyle61;
            this.gcCDNRPlaceOfSupply.HeaderText = "Place Of Supply";
            this.gcCDNRPlaceOfSupply.Name = "gcCDNRPlaceOfSupply";
            this.gcCDNRPlaceOfSupply.ReadOnly = true;
            // 
            // gcCDNRInvoiceValue
            // 
            this.gcCDNRInvoiceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRInvoiceValue.DataPropertyName = "InvoiceValue";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle62.NullValue = null;
            this.gcCDNRInvoiceValue.DefaultCellStyle = dataGridViewCellStyle62;
            this.gcCDNRInvoiceValue.HeaderText = "Invoice Value";
            this.gcCDNRInvoiceValue.Name = "gcCDNRInvoiceValue";
            this.gcCDNRInvoiceValue.ReadOnly = true;
            this.gcCDNRInvoiceValue.Width = 80;
            // 
            // gcCDNRRate
            // 
            this.gcCDNRRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRRate.DataPropertyName = "Rate";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.NullValue = null;
            this.gcCDNRRate.DefaultCellStyle = dataGridViewCellStyle63;
            this.gcCDNRRate.HeaderText = "Rate";
            this.gcCDNRRate.Name = "gcCDNRRate";
            this.gcCDNRRate.ReadOnly = true;
            this.gcCDNRRate.Width = 50;
            // 
            // gcCDNRTaxableValue
            // 
            this.gcCDNRTaxableValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRTaxableValue.DataPropertyName = "TaxableValue";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle64.NullValue = null;
            this.gcCDNRTaxableValue.DefaultCellStyle = dataGridViewCellStyle64;
            this.gcCDNRTaxableValue.HeaderText = "Taxable Value";
            this.gcCDNRTaxableValue.Name = "gcCDNRTaxableValue";
            this.gcCDNRTaxableValue.ReadOnly = true;
            this.gcCDNRTaxableValue.Width = 90;
            // 
            // gcCDNRCessAmount
            // 
            this.gcCDNRCessAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRCessAmount.DataPropertyName = "CessAmount";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle65.Format = "N0";
            dataGridViewCellStyle65.NullValue = null;
            this.gcCDNRCessAmount.DefaultCellStyle = dataGridViewCellStyle65;
            this.gcCDNRCessAmount.HeaderText = "Cess Amount";
            this.gcCDNRCessAmount.Name = "gcCDNRCessAmount";
            this.gcCDNRCessAmount.ReadOnly = true;
            this.gcCDNRCessAmount.Width = 50;
            // 
            // gcCDNRPreGST
            // 
            this.gcCDNRPreGST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCDNRPreGST.DataPropertyName = "PreGST";
            this.gcCDNRPreGST.HeaderText = "Pre GST";
            this.gcCDNRPreGST.Name = "gcCDNRPreGST";
            this.gcCDNRPreGST.ReadOnly = true;
            this.gcCDNRPreGST.Width = 50;
            // 
            // gcCDNRRefType
            // 
            this.gcCDNRRefType.DataPropertyName = "RefType";
            this.gcCDNRRefType.HeaderText = "";
            this.gcCDNRRefType.Name = "gcCDNRRefType";
            this.gcCDNRRefType.ReadOnly = true;
            this.gcCDNRRefType.Visible = false;
            // 
            // frmEAGSTR1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1268, 617);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlSearch);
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
            this.Name = "frmEAGSTR1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEAGSTR1Mgmt";
            this.Load += new System.EventHandler(this.frmEAGSTR1Mgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEAGSTR1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEAGSTR1_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCDNUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCDNR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdb2cs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2CL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdB2b)).EndInit();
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
    }
}
