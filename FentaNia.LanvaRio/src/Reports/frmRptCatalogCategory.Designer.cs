namespace FentaNia.LanvaRio.Reports
{
    partial class frmRptCatalogCategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptCatalogCategory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblToBarcodeNo = new System.Windows.Forms.Label();
            this.cmbCategoryNameSearch = new System.Windows.Forms.ComboBox();
            this.lblFromBarcodeNo = new System.Windows.Forms.Label();
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdCatalogCategory = new System.Windows.Forms.DataGridView();
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.gcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            this.pnlPrint.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCatalogCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 5);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(24, 23);
            this.imgIcon.TabIndex = 54;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 9);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 56;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 5);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(410, 23);
            this.imgTitle.TabIndex = 55;
            this.imgTitle.TabStop = false;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(88, 5);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(24, 23);
            this.imgMin.TabIndex = 70;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(112, 5);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(28, 23);
            this.imgClose.TabIndex = 69;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Controls.Add(this.lblToBarcodeNo);
            this.pnlPrint.Controls.Add(this.cmbCategoryNameSearch);
            this.pnlPrint.Controls.Add(this.lblFromBarcodeNo);
            this.pnlPrint.Controls.Add(this.cmbNameSearch);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Location = new System.Drawing.Point(6, 41);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1035, 43);
            this.pnlPrint.TabIndex = 71;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(850, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 125;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblToBarcodeNo
            // 
            this.lblToBarcodeNo.AutoSize = true;
            this.lblToBarcodeNo.Location = new System.Drawing.Point(376, 16);
            this.lblToBarcodeNo.Name = "lblToBarcodeNo";
            this.lblToBarcodeNo.Size = new System.Drawing.Size(49, 13);
            this.lblToBarcodeNo.TabIndex = 301;
            this.lblToBarcodeNo.Text = "Category";
            this.lblToBarcodeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategoryNameSearch
            // 
            this.cmbCategoryNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategoryNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoryNameSearch.FormattingEnabled = true;
            this.cmbCategoryNameSearch.Location = new System.Drawing.Point(442, 12);
            this.cmbCategoryNameSearch.Name = "cmbCategoryNameSearch";
            this.cmbCategoryNameSearch.Size = new System.Drawing.Size(245, 21);
            this.cmbCategoryNameSearch.TabIndex = 3;
            // 
            // lblFromBarcodeNo
            // 
            this.lblFromBarcodeNo.AutoSize = true;
            this.lblFromBarcodeNo.Location = new System.Drawing.Point(6, 16);
            this.lblFromBarcodeNo.Name = "lblFromBarcodeNo";
            this.lblFromBarcodeNo.Size = new System.Drawing.Size(51, 13);
            this.lblFromBarcodeNo.TabIndex = 297;
            this.lblFromBarcodeNo.Text = "Customer";
            this.lblFromBarcodeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbNameSearch
            // 
            this.cmbNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNameSearch.FormattingEnabled = true;
            this.cmbNameSearch.Location = new System.Drawing.Point(90, 12);
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.cmbNameSearch.Size = new System.Drawing.Size(268, 21);
            this.cmbNameSearch.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(741, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdCatalogCategory);
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Location = new System.Drawing.Point(6, 86);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1043, 641);
            this.panel1.TabIndex = 270;
            // 
            // grdCatalogCategory
            // 
            this.grdCatalogCategory.AllowUserToAddRows = false;
            this.grdCatalogCategory.AllowUserToDeleteRows = false;
            this.grdCatalogCategory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCatalogCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCatalogCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCatalogCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcId,
            this.gcCompID,
            this.gcContactID,
            this.CustName,
            this.gcCatID,
            this.CatName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCatalogCategory.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCatalogCategory.Location = new System.Drawing.Point(9, 4);
            this.grdCatalogCategory.Name = "grdCatalogCategory";
            this.grdCatalogCategory.RowHeadersVisible = false;
            this.grdCatalogCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCatalogCategory.Size = new System.Drawing.Size(1024, 628);
            this.grdCatalogCategory.TabIndex = 124;
            this.grdCatalogCategory.TabStop = false;
            this.grdCatalogCategory.DoubleClick += new System.EventHandler(this.grdCatalogCategory_DoubleClick);
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(9, 4);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(1024, 634);
            this.rptView.TabIndex = 271;
            this.rptView.Visible = false;
            // 
            // gcId
            // 
            this.gcId.DataPropertyName = "Id";
            this.gcId.HeaderText = "Id";
            this.gcId.Name = "gcId";
            this.gcId.Visible = false;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "CompID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.Visible = false;
            // 
            // gcContactID
            // 
            this.gcContactID.DataPropertyName = "ContactID";
            this.gcContactID.HeaderText = "ContactID";
            this.gcContactID.Name = "gcContactID";
            this.gcContactID.Visible = false;
            // 
            // CustName
            // 
            this.CustName.DataPropertyName = "CustName";
            this.CustName.HeaderText = "CustomerName";
            this.CustName.Name = "CustName";
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.Visible = false;
            // 
            // CatName
            // 
            this.CatName.DataPropertyName = "CatName";
            this.CatName.HeaderText = "CategoryName";
            this.CatName.Name = "CatName";
            // 
            // frmRptCatalogCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 728);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptCatalogCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptCatalogCategory";
            this.Load += new System.EventHandler(this.frmRptCatalogCategory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCatalogCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Label lblToBarcodeNo;
        private System.Windows.Forms.ComboBox cmbCategoryNameSearch;
        private System.Windows.Forms.Label lblFromBarcodeNo;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView grdCatalogCategory;
        private System.Windows.Forms.Button btnPrint;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcContactID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CatName;
    }
}
