using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using System.Web;

namespace FentaNia.CymeTro
{
    public partial class frmNextProcessIssuePro : Form
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNextProcessIssuePro));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbIssueProcess = new System.Windows.Forms.ComboBox();
            this.chkIsSelectAllO = new System.Windows.Forms.CheckBox();
            this.grdProcessIssue = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbReturnProcessType = new System.Windows.Forms.ComboBox();
            this.btnIssueItem = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbKarigarIssue = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbIssueProcessType = new System.Windows.Forms.ComboBox();
            this.lblProcess = new System.Windows.Forms.Label();
            this.cmbReturnProcess = new System.Windows.Forms.ComboBox();
            this.gcIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcSRNoU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypeIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypeU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigarIRDateU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGrossU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetWtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouchU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastageU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastTypeIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastTypeU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFineU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGoldFineU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgWtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalWtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborPerIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourPerU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarksU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagInfoU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLessStringGoldU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockTouchU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGhatU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborStringU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnladdedit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcessIssue)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(466, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Edit;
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
            this.imgIcon.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.Icon;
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
            this.lblFormCaption.Image = global::FentaNia.CymeTroSilverPro.Properties.Resources.TitleBar;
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
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.label4);
            this.pnladdedit.Controls.Add(this.cmbIssueProcess);
            this.pnladdedit.Controls.Add(this.chkIsSelectAllO);
            this.pnladdedit.Controls.Add(this.grdProcessIssue);
            this.pnladdedit.Controls.Add(this.label3);
            this.pnladdedit.Controls.Add(this.cmbReturnProcessType);
            this.pnladdedit.Controls.Add(this.btnIssueItem);
            this.pnladdedit.Controls.Add(this.label2);
            this.pnladdedit.Controls.Add(this.cmbKarigarIssue);
            this.pnladdedit.Controls.Add(this.label1);
            this.pnladdedit.Controls.Add(this.cmbIssueProcessType);
            this.pnladdedit.Controls.Add(this.lblProcess);
            this.pnladdedit.Controls.Add(this.cmbReturnProcess);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Location = new System.Drawing.Point(10, 27);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(738, 409);
            this.pnladdedit.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 250;
            this.label4.Text = "Issue Process No";
            // 
            // cmbIssueProcess
            // 
            this.cmbIssueProcess.DropDownWidth = 500;
            this.cmbIssueProcess.FormattingEnabled = true;
            this.cmbIssueProcess.Location = new System.Drawing.Point(399, 41);
            this.cmbIssueProcess.Name = "cmbIssueProcess";
            this.cmbIssueProcess.Size = new System.Drawing.Size(103, 21);
            this.cmbIssueProcess.TabIndex = 4;
            // 
            // chkIsSelectAllO
            // 
            this.chkIsSelectAllO.AutoSize = true;
            this.chkIsSelectAllO.Location = new System.Drawing.Point(21, 79);
            this.chkIsSelectAllO.Name = "chkIsSelectAllO";
            this.chkIsSelectAllO.Size = new System.Drawing.Size(15, 14);
            this.chkIsSelectAllO.TabIndex = 248;
            this.chkIsSelectAllO.UseVisualStyleBackColor = true;
            this.chkIsSelectAllO.CheckedChanged += new System.EventHandler(this.chkIsSelectAllO_CheckedChanged);
            // 
            // grdProcessIssue
            // 
            this.grdProcessIssue.AllowUserToAddRows = false;
            this.grdProcessIssue.AllowUserToDeleteRows = false;
            this.grdProcessIssue.AllowUserToResizeColumns = false;
            this.grdProcessIssue.AllowUserToResizeRows = false;
            this.grdProcessIssue.BackgroundColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcessIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.grdProcessIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcessIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsActive,
            this.gcSRNoU,
            this.gcTypeIDU,
            this.gcTypeU,
            this.gcKarigarIRDateU,
            this.gcItemIDU,
            this.gcItemNameU,
            this.gcGrossU,
            this.gcBagWtU,
            this.gcNetWtU,
            this.gcTouchU,
            this.gcWastageU,
            this.gcWastTypeIDU,
            this.gcWastTypeU,
            this.gcFineU,
            this.gcGoldFineU,
            this.gcPkgWtU,
            this.gcTotalWtU,
            this.gcQtyU,
            this.gcLaborU,
            this.gcLaborPerIDU,
            this.gcLabourPerU,
            this.gcAmountU,
            this.gcRemarksU,
            this.gcBagInfoU,
            this.gcLessStringGoldU,
            this.gcStockTouchU,
            this.gcGhatU,
            this.gcLaborStringU,
            this.gcPack,
            this.gcPackUnitID,
            this.gcQtyPerPack,
            this.gcQtyPerPackID});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProcessIssue.DefaultCellStyle = dataGridViewCellStyle20;
            this.grdProcessIssue.Location = new System.Drawing.Point(14, 74);
            this.grdProcessIssue.Name = "grdProcessIssue";
            this.grdProcessIssue.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcessIssue.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.grdProcessIssue.RowHeadersVisible = false;
            this.grdProcessIssue.Size = new System.Drawing.Size(704, 294);
            this.grdProcessIssue.TabIndex = 247;
            this.grdProcessIssue.TabStop = false;
            this.grdProcessIssue.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcessIssue_CellClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 246;
            this.label3.Text = "Retun Process";
            // 
            // cmbReturnProcessType
            // 
            this.cmbReturnProcessType.FormattingEnabled = true;
            this.cmbReturnProcessType.Location = new System.Drawing.Point(133, 10);
            this.cmbReturnProcessType.Name = "cmbReturnProcessType";
            this.cmbReturnProcessType.Size = new System.Drawing.Size(136, 21);
            this.cmbReturnProcessType.TabIndex = 1;
            this.cmbReturnProcessType.Leave += new System.EventHandler(this.cmReturnProcessType_Leave);
            // 
            // btnIssueItem
            // 
            this.btnIssueItem.Location = new System.Drawing.Point(560, 9);
            this.btnIssueItem.Name = "btnIssueItem";
            this.btnIssueItem.Size = new System.Drawing.Size(158, 25);
            this.btnIssueItem.TabIndex = 6;
            this.btnIssueItem.Tag = "*";
            this.btnIssueItem.Text = "Issue Selected Item";
            this.btnIssueItem.UseVisualStyleBackColor = true;
            this.btnIssueItem.Click += new System.EventHandler(this.btnIssueItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 235;
            this.label2.Text = "Karigar";
            // 
            // cmbKarigarIssue
            // 
            this.cmbKarigarIssue.FormattingEnabled = true;
            this.cmbKarigarIssue.Location = new System.Drawing.Point(561, 41);
            this.cmbKarigarIssue.Name = "cmbKarigarIssue";
            this.cmbKarigarIssue.Size = new System.Drawing.Size(155, 21);
            this.cmbKarigarIssue.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 233;
            this.label1.Text = "Issue To Process";
            // 
            // cmbIssueProcessType
            // 
            this.cmbIssueProcessType.FormattingEnabled = true;
            this.cmbIssueProcessType.Location = new System.Drawing.Point(133, 41);
            this.cmbIssueProcessType.Name = "cmbIssueProcessType";
            this.cmbIssueProcessType.Size = new System.Drawing.Size(136, 21);
            this.cmbIssueProcessType.TabIndex = 3;
            this.cmbIssueProcessType.Leave += new System.EventHandler(this.cmbIssueProcessType_Leave);
            // 
            // lblProcess
            // 
            this.lblProcess.AutoSize = true;
            this.lblProcess.Location = new System.Drawing.Point(274, 13);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(94, 13);
            this.lblProcess.TabIndex = 231;
            this.lblProcess.Text = "Retun Process No";
            // 
            // cmbReturnProcess
            // 
            this.cmbReturnProcess.DropDownWidth = 500;
            this.cmbReturnProcess.FormattingEnabled = true;
            this.cmbReturnProcess.Location = new System.Drawing.Point(399, 12);
            this.cmbReturnProcess.Name = "cmbReturnProcess";
            this.cmbReturnProcess.Size = new System.Drawing.Size(103, 21);
            this.cmbReturnProcess.TabIndex = 2;
            this.cmbReturnProcess.Leave += new System.EventHandler(this.cmbReturnProcess_Leave);
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FalseValue = "0";
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.ReadOnly = true;
            this.gcIsActive.TrueValue = "1";
            this.gcIsActive.Width = 25;
            // 
            // gcSRNoU
            // 
            this.gcSRNoU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSRNoU.DataPropertyName = "SrNo";
            this.gcSRNoU.HeaderText = "";
            this.gcSRNoU.Name = "gcSRNoU";
            this.gcSRNoU.ReadOnly = true;
            this.gcSRNoU.Visible = false;
            this.gcSRNoU.Width = 25;
            // 
            // gcTypeIDU
            // 
            this.gcTypeIDU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTypeIDU.DataPropertyName = "TypeID";
            this.gcTypeIDU.HeaderText = "TypeID";
            this.gcTypeIDU.Name = "gcTypeIDU";
            this.gcTypeIDU.ReadOnly = true;
            this.gcTypeIDU.Visible = false;
            // 
            // gcTypeU
            // 
            this.gcTypeU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTypeU.DataPropertyName = "Type";
            this.gcTypeU.HeaderText = "J/U";
            this.gcTypeU.Name = "gcTypeU";
            this.gcTypeU.ReadOnly = true;
            this.gcTypeU.Visible = false;
            this.gcTypeU.Width = 50;
            // 
            // gcKarigarIRDateU
            // 
            this.gcKarigarIRDateU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcKarigarIRDateU.DataPropertyName = "KarigarIRDate";
            dataGridViewCellStyle22.Format = "dd/MM hh:mm tt";
            this.gcKarigarIRDateU.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcKarigarIRDateU.HeaderText = "Date";
            this.gcKarigarIRDateU.MinimumWidth = 120;
            this.gcKarigarIRDateU.Name = "gcKarigarIRDateU";
            this.gcKarigarIRDateU.ReadOnly = true;
            this.gcKarigarIRDateU.Visible = false;
            this.gcKarigarIRDateU.Width = 120;
            // 
            // gcItemIDU
            // 
            this.gcItemIDU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDU.DataPropertyName = "ItemID";
            this.gcItemIDU.HeaderText = "ItemID";
            this.gcItemIDU.Name = "gcItemIDU";
            this.gcItemIDU.ReadOnly = true;
            this.gcItemIDU.Visible = false;
            // 
            // gcItemNameU
            // 
            this.gcItemNameU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameU.DataPropertyName = "ItemName";
            this.gcItemNameU.HeaderText = "Item Name";
            this.gcItemNameU.MinimumWidth = 250;
            this.gcItemNameU.Name = "gcItemNameU";
            this.gcItemNameU.ReadOnly = true;
            this.gcItemNameU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcGrossU
            // 
            this.gcGrossU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGrossU.DataPropertyName = "Gross";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = null;
            this.gcGrossU.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcGrossU.HeaderText = "Gross";
            this.gcGrossU.Name = "gcGrossU";
            this.gcGrossU.ReadOnly = true;
            this.gcGrossU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcGrossU.Width = 89;
            // 
            // gcBagWtU
            // 
            this.gcBagWtU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagWtU.DataPropertyName = "BagWt";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.NullValue = null;
            this.gcBagWtU.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcBagWtU.HeaderText = "Less";
            this.gcBagWtU.MinimumWidth = 56;
            this.gcBagWtU.Name = "gcBagWtU";
            this.gcBagWtU.ReadOnly = true;
            this.gcBagWtU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcBagWtU.Width = 56;
            // 
            // gcNetWtU
            // 
            this.gcNetWtU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNetWtU.DataPropertyName = "NetWt";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.NullValue = null;
            this.gcNetWtU.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcNetWtU.HeaderText = "Net";
            this.gcNetWtU.MinimumWidth = 69;
            this.gcNetWtU.Name = "gcNetWtU";
            this.gcNetWtU.ReadOnly = true;
            this.gcNetWtU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcNetWtU.Width = 69;
            // 
            // gcTouchU
            // 
            this.gcTouchU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouchU.DataPropertyName = "Touch";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.NullValue = null;
            this.gcTouchU.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcTouchU.HeaderText = "Touch";
            this.gcTouchU.MinimumWidth = 64;
            this.gcTouchU.Name = "gcTouchU";
            this.gcTouchU.ReadOnly = true;
            this.gcTouchU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTouchU.Width = 64;
            // 
            // gcWastageU
            // 
            this.gcWastageU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastageU.DataPropertyName = "Wastage";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.NullValue = null;
            this.gcWastageU.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcWastageU.HeaderText = "W/Gh";
            this.gcWastageU.MinimumWidth = 64;
            this.gcWastageU.Name = "gcWastageU";
            this.gcWastageU.ReadOnly = true;
            this.gcWastageU.Visible = false;
            this.gcWastageU.Width = 64;
            // 
            // gcWastTypeIDU
            // 
            this.gcWastTypeIDU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastTypeIDU.DataPropertyName = "WastTypeID";
            this.gcWastTypeIDU.HeaderText = "PerID";
            this.gcWastTypeIDU.Name = "gcWastTypeIDU";
            this.gcWastTypeIDU.ReadOnly = true;
            this.gcWastTypeIDU.Visible = false;
            // 
            // gcWastTypeU
            // 
            this.gcWastTypeU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastTypeU.DataPropertyName = "WastType";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcWastTypeU.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcWastTypeU.HeaderText = "Per";
            this.gcWastTypeU.MinimumWidth = 65;
            this.gcWastTypeU.Name = "gcWastTypeU";
            this.gcWastTypeU.ReadOnly = true;
            this.gcWastTypeU.Visible = false;
            this.gcWastTypeU.Width = 65;
            // 
            // gcFineU
            // 
            this.gcFineU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcFineU.DataPropertyName = "Fine";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.NullValue = null;
            this.gcFineU.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcFineU.HeaderText = "Fine";
            this.gcFineU.MinimumWidth = 79;
            this.gcFineU.Name = "gcFineU";
            this.gcFineU.ReadOnly = true;
            this.gcFineU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcFineU.Width = 79;
            // 
            // gcGoldFineU
            // 
            this.gcGoldFineU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGoldFineU.DataPropertyName = "GoldFine";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGoldFineU.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcGoldFineU.HeaderText = "GoldFine";
            this.gcGoldFineU.MinimumWidth = 79;
            this.gcGoldFineU.Name = "gcGoldFineU";
            this.gcGoldFineU.ReadOnly = true;
            this.gcGoldFineU.Visible = false;
            this.gcGoldFineU.Width = 79;
            // 
            // gcPkgWtU
            // 
            this.gcPkgWtU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPkgWtU.DataPropertyName = "PkgWt";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPkgWtU.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcPkgWtU.HeaderText = "PkgWt";
            this.gcPkgWtU.Name = "gcPkgWtU";
            this.gcPkgWtU.ReadOnly = true;
            this.gcPkgWtU.Visible = false;
            this.gcPkgWtU.Width = 64;
            // 
            // gcTotalWtU
            // 
            this.gcTotalWtU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalWtU.DataPropertyName = "TotalWt";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalWtU.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcTotalWtU.HeaderText = "TotalWt";
            this.gcTotalWtU.Name = "gcTotalWtU";
            this.gcTotalWtU.ReadOnly = true;
            this.gcTotalWtU.Visible = false;
            this.gcTotalWtU.Width = 68;
            // 
            // gcQtyU
            // 
            this.gcQtyU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyU.DataPropertyName = "Qty";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.NullValue = null;
            this.gcQtyU.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcQtyU.HeaderText = "Pairs";
            this.gcQtyU.MinimumWidth = 50;
            this.gcQtyU.Name = "gcQtyU";
            this.gcQtyU.ReadOnly = true;
            this.gcQtyU.Width = 50;
            // 
            // gcLaborU
            // 
            this.gcLaborU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborU.DataPropertyName = "Labor";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.NullValue = null;
            this.gcLaborU.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcLaborU.HeaderText = "Labour";
            this.gcLaborU.MinimumWidth = 68;
            this.gcLaborU.Name = "gcLaborU";
            this.gcLaborU.ReadOnly = true;
            this.gcLaborU.Visible = false;
            this.gcLaborU.Width = 68;
            // 
            // gcLaborPerIDU
            // 
            this.gcLaborPerIDU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborPerIDU.DataPropertyName = "LaborPerID";
            this.gcLaborPerIDU.HeaderText = "LaborPerID";
            this.gcLaborPerIDU.Name = "gcLaborPerIDU";
            this.gcLaborPerIDU.ReadOnly = true;
            this.gcLaborPerIDU.Visible = false;
            // 
            // gcLabourPerU
            // 
            this.gcLabourPerU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabourPerU.DataPropertyName = "LaborPer";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLabourPerU.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcLabourPerU.HeaderText = "Per";
            this.gcLabourPerU.MinimumWidth = 55;
            this.gcLabourPerU.Name = "gcLabourPerU";
            this.gcLabourPerU.ReadOnly = true;
            this.gcLabourPerU.Visible = false;
            this.gcLabourPerU.Width = 55;
            // 
            // gcAmountU
            // 
            this.gcAmountU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmountU.DataPropertyName = "Amount";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcAmountU.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcAmountU.HeaderText = "Amount";
            this.gcAmountU.MinimumWidth = 68;
            this.gcAmountU.Name = "gcAmountU";
            this.gcAmountU.ReadOnly = true;
            this.gcAmountU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcAmountU.Visible = false;
            this.gcAmountU.Width = 68;
            // 
            // gcRemarksU
            // 
            this.gcRemarksU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRemarksU.DataPropertyName = "Remarks";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRemarksU.DefaultCellStyle = dataGridViewCellStyle37;
            this.gcRemarksU.HeaderText = "Remarks";
            this.gcRemarksU.MinimumWidth = 140;
            this.gcRemarksU.Name = "gcRemarksU";
            this.gcRemarksU.ReadOnly = true;
            this.gcRemarksU.Visible = false;
            this.gcRemarksU.Width = 140;
            // 
            // gcBagInfoU
            // 
            this.gcBagInfoU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBagInfoU.DataPropertyName = "BagInfo";
            this.gcBagInfoU.HeaderText = "BagInfo";
            this.gcBagInfoU.Name = "gcBagInfoU";
            this.gcBagInfoU.ReadOnly = true;
            this.gcBagInfoU.Visible = false;
            // 
            // gcLessStringGoldU
            // 
            this.gcLessStringGoldU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLessStringGoldU.DataPropertyName = "LessStringGold";
            this.gcLessStringGoldU.HeaderText = "LessStringGold";
            this.gcLessStringGoldU.Name = "gcLessStringGoldU";
            this.gcLessStringGoldU.ReadOnly = true;
            this.gcLessStringGoldU.Visible = false;
            // 
            // gcStockTouchU
            // 
            this.gcStockTouchU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcStockTouchU.DataPropertyName = "StockTouch";
            this.gcStockTouchU.HeaderText = "StockTouch";
            this.gcStockTouchU.Name = "gcStockTouchU";
            this.gcStockTouchU.ReadOnly = true;
            this.gcStockTouchU.Visible = false;
            // 
            // gcGhatU
            // 
            this.gcGhatU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGhatU.DataPropertyName = "Ghat";
            this.gcGhatU.HeaderText = "Ghat";
            this.gcGhatU.Name = "gcGhatU";
            this.gcGhatU.ReadOnly = true;
            this.gcGhatU.Visible = false;
            // 
            // gcLaborStringU
            // 
            this.gcLaborStringU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborStringU.DataPropertyName = "LaborString";
            this.gcLaborStringU.HeaderText = "LaborString";
            this.gcLaborStringU.Name = "gcLaborStringU";
            this.gcLaborStringU.ReadOnly = true;
            this.gcLaborStringU.Visible = false;
            // 
            // gcPack
            // 
            this.gcPack.DataPropertyName = "Pack";
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Visible = false;
            // 
            // gcPackUnitID
            // 
            this.gcPackUnitID.DataPropertyName = "PackUnitID";
            this.gcPackUnitID.HeaderText = "PackUnitID";
            this.gcPackUnitID.Name = "gcPackUnitID";
            this.gcPackUnitID.ReadOnly = true;
            this.gcPackUnitID.Visible = false;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            this.gcQtyPerPack.HeaderText = "QtyPerPack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Visible = false;
            // 
            // gcQtyPerPackID
            // 
            this.gcQtyPerPackID.DataPropertyName = "QtyPerPackID";
            this.gcQtyPerPackID.HeaderText = "QtyPerPackID";
            this.gcQtyPerPackID.Name = "gcQtyPerPackID";
            this.gcQtyPerPackID.ReadOnly = true;
            this.gcQtyPerPackID.Visible = false;
            // 
            // frmNextProcessIssuePro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 444);
            this.Controls.Add(this.pnladdedit);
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
            this.Name = "frmNextProcessIssuePro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmNextProcessIssueProMgmt";
            this.Load += new System.EventHandler(this.frmNextProcessIssueProMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNextProcessIssuePro_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmNextProcessIssuePro_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcessIssue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion

        public int ID = 0;
        private Boolean AddEdit = true;
        private Boolean IsResetPassword = false;
        public string UserName = "";
        private Boolean[] ButtonUserRights = new Boolean[4];
        public bool OpenForForgotPassword = true;
        public string WtDecimal = "0";
        private string LaborDigit = "0";
        
        private DataTable dtIssueMetal = null;

        public bool OnTheFlyAdd;
        public int OnTheFlyLotID;
        public int OnTheFlyProcessTypeID;
        public long OnTheFlyProcessID;
        public bool IsGold;
        private string YouneedtoSale;
        private string YouneedtoPurchase;
        private string gmsFine;
        private string ORLess;
        private string ORMore;
        private string Chorsha;
        private string Silli;

        private System.ComponentModel.IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Button btnCancel;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel pnladdedit;
        private Label label2;
        private ComboBox cmbKarigarIssue;
        private Label label1;
        private ComboBox cmbIssueProcessType;
        private Label lblProcess;
        private Button btnIssueItem;
        private Label label3;
        private ComboBox cmbReturnProcessType;
        private ComboBox cmbReturnProcess;
        private DataGridView grdProcessIssue;
        private CheckBox chkIsSelectAllO;
        private Label label4;
        private ComboBox cmbIssueProcess;
        private DataGridViewCheckBoxColumn gcIsActive;
        private DataGridViewTextBoxColumn gcSRNoU;
        private DataGridViewTextBoxColumn gcTypeIDU;
        private DataGridViewTextBoxColumn gcTypeU;
        private DataGridViewTextBoxColumn gcKarigarIRDateU;
        private DataGridViewTextBoxColumn gcItemIDU;
        private DataGridViewTextBoxColumn gcItemNameU;
        private DataGridViewTextBoxColumn gcGrossU;
        private DataGridViewTextBoxColumn gcBagWtU;
        private DataGridViewTextBoxColumn gcNetWtU;
        private DataGridViewTextBoxColumn gcTouchU;
        private DataGridViewTextBoxColumn gcWastageU;
        private DataGridViewTextBoxColumn gcWastTypeIDU;
        private DataGridViewTextBoxColumn gcWastTypeU;
        private DataGridViewTextBoxColumn gcFineU;
        private DataGridViewTextBoxColumn gcGoldFineU;
        private DataGridViewTextBoxColumn gcPkgWtU;
        private DataGridViewTextBoxColumn gcTotalWtU;
        private DataGridViewTextBoxColumn gcQtyU;
        private DataGridViewTextBoxColumn gcLaborU;
        private DataGridViewTextBoxColumn gcLaborPerIDU;
        private DataGridViewTextBoxColumn gcLabourPerU;
        private DataGridViewTextBoxColumn gcAmountU;
        private DataGridViewTextBoxColumn gcRemarksU;
        private DataGridViewTextBoxColumn gcBagInfoU;
        private DataGridViewTextBoxColumn gcLessStringGoldU;
        private DataGridViewTextBoxColumn gcStockTouchU;
        private DataGridViewTextBoxColumn gcGhatU;
        private DataGridViewTextBoxColumn gcLaborStringU;
        private DataGridViewTextBoxColumn gcPack;
        private DataGridViewTextBoxColumn gcPackUnitID;
        private DataGridViewTextBoxColumn gcQtyPerPack;
        private DataGridViewTextBoxColumn gcQtyPerPackID;
    }
}
