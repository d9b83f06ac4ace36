using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAppItemMapping
    {
        #region Windows Form Designer generated code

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

        #region Designer generated codes
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppItemMapping));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblItemName = new System.Windows.Forms.Label();
            this.grdItemMapping = new System.Windows.Forms.DataGridView();
            this.gcChkmain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcproductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcproductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmbDesktopItem = new System.Windows.Forms.ComboBox();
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
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.txtMainItemSearch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAppItemSearch = new System.Windows.Forms.TextBox();
            this.grdAppProduct = new System.Windows.Forms.DataGridView();
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcAppproductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAppproductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUnMapped = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemMapping)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdAppProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(624, 500);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(504, 502);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 22);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(389, 84);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 501;
            this.lblItemName.Text = "Item Name";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdItemMapping
            // 
            this.grdItemMapping.AllowUserToAddRows = false;
            this.grdItemMapping.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdItemMapping.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItemMapping.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemMapping.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdItemMapping.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemMapping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChkmain,
            this.gcproductID,
            this.gcproductName,
            this.gcItemID,
            this.gcItemName,
            this.gcDel});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemMapping.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdItemMapping.Location = new System.Drawing.Point(13, 251);
            this.grdItemMapping.MultiSelect = false;
            this.grdItemMapping.Name = "grdItemMapping";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemMapping.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdItemMapping.RowHeadersVisible = false;
            this.grdItemMapping.RowHeadersWidth = 10;
            this.grdItemMapping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemMapping.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdItemMapping.Size = new System.Drawing.Size(712, 239);
            this.grdItemMapping.TabIndex = 7;
            this.grdItemMapping.TabStop = false;
            this.grdItemMapping.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemMapping_CellClick);
            this.grdItemMapping.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemMapping_CellDoubleClick);
            this.grdItemMapping.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemMapping_CellValueChanged);
            // 
            // gcChkmain
            // 
            this.gcChkmain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcChkmain.DataPropertyName = "IsChk";
            this.gcChkmain.FalseValue = "0";
            this.gcChkmain.HeaderText = "";
            this.gcChkmain.Name = "gcChkmain";
            this.gcChkmain.ReadOnly = true;
            this.gcChkmain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcChkmain.TrueValue = "1";
            this.gcChkmain.Width = 25;
            // 
            // gcproductID
            // 
            this.gcproductID.DataPropertyName = "productID";
            this.gcproductID.HeaderText = "productID";
            this.gcproductID.Name = "gcproductID";
            this.gcproductID.Visible = false;
            // 
            // gcproductName
            // 
            this.gcproductName.DataPropertyName = "productName";
            this.gcproductName.FillWeight = 130.9645F;
            this.gcproductName.HeaderText = "App Item Name";
            this.gcproductName.Name = "gcproductName";
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "DesktopItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.FillWeight = 130.9645F;
            this.gcItemName.HeaderText = "Desktop Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.FillWeight = 38.07107F;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.Width = 25;
            // 
            // cmbDesktopItem
            // 
            this.cmbDesktopItem.FormattingEnabled = true;
            this.cmbDesktopItem.Location = new System.Drawing.Point(467, 81);
            this.cmbDesktopItem.Name = "cmbDesktopItem";
            this.cmbDesktopItem.Size = new System.Drawing.Size(184, 21);
            this.cmbDesktopItem.TabIndex = 1;
            this.cmbDesktopItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmnItemToDelete_KeyUp);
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkSelectAll);
            this.pnlMain.Controls.Add(this.txtMainItemSearch);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtAppItemSearch);
            this.pnlMain.Controls.Add(this.grdAppProduct);
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.grdItemMapping);
            this.pnlMain.Controls.Add(this.lblItemName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.cmbDesktopItem);
            this.pnlMain.Location = new System.Drawing.Point(6, 29);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(751, 528);
            this.pnlMain.TabIndex = 54;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(20, 256);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAll.TabIndex = 522;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // txtMainItemSearch
            // 
            this.txtMainItemSearch.Location = new System.Drawing.Point(132, 209);
            this.txtMainItemSearch.Name = "txtMainItemSearch";
            this.txtMainItemSearch.Size = new System.Drawing.Size(231, 20);
            this.txtMainItemSearch.TabIndex = 521;
            this.txtMainItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMainItemSearch_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 520;
            this.label2.Text = "Item Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAppItemSearch
            // 
            this.txtAppItemSearch.Location = new System.Drawing.Point(132, 11);
            this.txtAppItemSearch.Name = "txtAppItemSearch";
            this.txtAppItemSearch.Size = new System.Drawing.Size(231, 20);
            this.txtAppItemSearch.TabIndex = 519;
            this.txtAppItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAppItemSearch_KeyUp);
            // 
            // grdAppProduct
            // 
            this.grdAppProduct.AllowUserToAddRows = false;
            this.grdAppProduct.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAppProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdAppProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAppProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChk,
            this.gcAppproductID,
            this.gcAppproductName});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAppProduct.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdAppProduct.Location = new System.Drawing.Point(13, 44);
            this.grdAppProduct.Name = "grdAppProduct";
            this.grdAppProduct.RowHeadersVisible = false;
            this.grdAppProduct.Size = new System.Drawing.Size(348, 145);
            this.grdAppProduct.TabIndex = 518;
            this.grdAppProduct.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAppProduct_CellClick);
            // 
            // gcChk
            // 
            this.gcChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcChk.DataPropertyName = "IsChk";
            this.gcChk.FalseValue = "0";
            this.gcChk.HeaderText = " ";
            this.gcChk.Name = "gcChk";
            this.gcChk.TrueValue = "1";
            this.gcChk.Width = 25;
            // 
            // gcAppproductID
            // 
            this.gcAppproductID.DataPropertyName = "productID";
            this.gcAppproductID.HeaderText = "productID";
            this.gcAppproductID.Name = "gcAppproductID";
            this.gcAppproductID.Visible = false;
            // 
            // gcAppproductName
            // 
            this.gcAppproductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAppproductName.DataPropertyName = "productName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcAppproductName.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcAppproductName.HeaderText = "App Item Name";
            this.gcAppproductName.Name = "gcAppproductName";
            this.gcAppproductName.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(692, 75);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 31);
            this.btnAdd.TabIndex = 55;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 517;
            this.label1.Text = "App Item Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUnMapped
            // 
            this.btnUnMapped.CausesValidation = false;
            this.btnUnMapped.Location = new System.Drawing.Point(26, 561);
            this.btnUnMapped.Name = "btnUnMapped";
            this.btnUnMapped.Size = new System.Drawing.Size(95, 27);
            this.btnUnMapped.TabIndex = 523;
            this.btnUnMapped.Tag = "*";
            this.btnUnMapped.Text = "UnMapped";
            this.btnUnMapped.UseVisualStyleBackColor = true;
            this.btnUnMapped.Click += new System.EventHandler(this.btnUnMapped_Click);
            // 
            // frmAppItemMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 602);
            this.Controls.Add(this.btnUnMapped);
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
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAppItemMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmAppItemMapping_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAppItemMapping_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemMapping)).EndInit();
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
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region Generated Controls

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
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
        private System.Windows.Forms.ComboBox cmbDesktopItem;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.DataGridView grdItemMapping;
       
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdAppProduct;
        private System.Windows.Forms.TextBox txtAppItemSearch;
        private System.Windows.Forms.TextBox txtMainItemSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnUnMapped;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChkmain;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcproductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcproductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewImageColumn gcDel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAppproductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAppproductName;

        #endregion

    }
}
