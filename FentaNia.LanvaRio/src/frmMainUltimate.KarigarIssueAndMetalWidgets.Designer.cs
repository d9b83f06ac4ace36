using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmMainUltimate:System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FentaNia.LanvaRio.frmMainUltimate));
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
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdProcessReturn.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdProcessReturn.RowHeadersVisible = false;
			this.grdProcessReturn.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.grdProcessReturn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdProcessReturn.Size = new System.Drawing.Size(267, 206);
			this.grdProcessReturn.TabIndex = 257;
			this.grdProcessReturn.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcessReturn_CellContentClick);
			this.grdProcessReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcessReturn_CellDoubleClick);
			this.gcRPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRPrint.HeaderText = "";
			this.gcRPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
			this.gcRPrint.Name = "gcRPrint";
			this.gcRPrint.ReadOnly = true;
			this.gcRPrint.Width = 25;
			this.gcRDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRDate.DataPropertyName = "Date";
			dataGridViewCellStyle2.Format = "dd/MM/yyyy";
			this.gcRDate.DefaultCellStyle = dataGridViewCellStyle2;
			this.gcRDate.HeaderText = "Date";
			this.gcRDate.Name = "gcRDate";
			this.gcRDate.ReadOnly = true;
			this.gcRDate.Width = 85;
			this.gcRProcessID.DataPropertyName = "ProcessID";
			this.gcRProcessID.HeaderText = "LotID";
			this.gcRProcessID.Name = "gcRProcessID";
			this.gcRProcessID.ReadOnly = true;
			this.gcRProcessID.Visible = false;
			this.gcRRefID.DataPropertyName = "RefID";
			this.gcRRefID.HeaderText = "RefID";
			this.gcRRefID.Name = "gcRRefID";
			this.gcRRefID.ReadOnly = true;
			this.gcRRefID.Visible = false;
			this.gcRProcessTypeID.DataPropertyName = "ProcessTypeID";
			this.gcRProcessTypeID.HeaderText = "ProcessTypeID";
			this.gcRProcessTypeID.Name = "gcRProcessTypeID";
			this.gcRProcessTypeID.ReadOnly = true;
			this.gcRProcessTypeID.Visible = false;
			this.gcRProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRProcess.DataPropertyName = "Process";
			this.gcRProcess.HeaderText = "Process";
			this.gcRProcess.Name = "gcRProcess";
			this.gcRProcess.ReadOnly = true;
			this.gcRProcess.Visible = false;
			this.gcRProcess.Width = 70;
			this.gcRProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRProcessNo.DataPropertyName = "ProcessNo";
			this.gcRProcessNo.HeaderText = "No";
			this.gcRProcessNo.Name = "gcRProcessNo";
			this.gcRProcessNo.ReadOnly = true;
			this.gcRProcessNo.Width = 90;
			this.gcRKarigarID.DataPropertyName = "KarigarID";
			this.gcRKarigarID.HeaderText = "KarigarID";
			this.gcRKarigarID.Name = "gcRKarigarID";
			this.gcRKarigarID.ReadOnly = true;
			this.gcRKarigarID.Visible = false;
			this.gcRKarigar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcRKarigar.DataPropertyName = "Karigar";
			this.gcRKarigar.HeaderText = "Karigar";
			this.gcRKarigar.Name = "gcRKarigar";
			this.gcRKarigar.ReadOnly = true;
			this.gcRWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRWeight.DataPropertyName = "Weight";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N3";
			dataGridViewCellStyle3.NullValue = null;
			this.gcRWeight.DefaultCellStyle = dataGridViewCellStyle3;
			this.gcRWeight.HeaderText = "Weight";
			this.gcRWeight.Name = "gcRWeight";
			this.gcRWeight.ReadOnly = true;
			this.gcRWeight.Width = 60;
			this.gcRTotalRetWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRTotalRetWt.DataPropertyName = "TotalRetWt";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle4.Format = "N3";
			this.gcRTotalRetWt.DefaultCellStyle = dataGridViewCellStyle4;
			this.gcRTotalRetWt.HeaderText = "Ret Wt";
			this.gcRTotalRetWt.Name = "gcRTotalRetWt";
			this.gcRTotalRetWt.ReadOnly = true;
			this.gcRTotalRetWt.Width = 70;
			this.gcRTotalWtDiff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcRTotalWtDiff.DataPropertyName = "TotalWtDiff";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.gcRTotalWtDiff.DefaultCellStyle = dataGridViewCellStyle5;
			this.gcRTotalWtDiff.HeaderText = "Wt Diff";
			this.gcRTotalWtDiff.Name = "gcRTotalWtDiff";
			this.gcRTotalWtDiff.ReadOnly = true;
			this.gcRTotalWtDiff.Width = 70;
			this.chkSelectAll.AutoSize = true;
			this.chkSelectAll.Location = new System.Drawing.Point(166, 36);
			this.chkSelectAll.Name = "chkSelectAll";
			this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
			this.chkSelectAll.TabIndex = 264;
			this.chkSelectAll.Text = "Select All";
			this.chkSelectAll.UseVisualStyleBackColor = true;
			this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
			// 
			// pnlKarigarIssue
			// 
			this.pnlKarigarIssue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlKarigarIssue.Controls.Add(this.btnIssuePrint);
			this.pnlKarigarIssue.Controls.Add(this.btnAddSearchKarigarIssue);
			this.pnlKarigarIssue.Controls.Add(this.grdKarigarIssue);
			this.pnlKarigarIssue.Controls.Add(this.imgKarigarIssue);
			this.pnlKarigarIssue.Controls.Add(this.lblProcess);
			this.pnlKarigarIssue.Controls.Add(this.cmbProcess);
			this.pnlKarigarIssue.Controls.Add(this.lblKarigar);
			this.pnlKarigarIssue.Controls.Add(this.cmbKarigarName);
			this.pnlKarigarIssue.Controls.Add(this.lblKarigarIssue);
			this.pnlKarigarIssue.Location = new System.Drawing.Point(163, 3);
			this.pnlKarigarIssue.Name = "pnlKarigarIssue";
			this.pnlKarigarIssue.Size = new System.Drawing.Size(486, 190);
			this.pnlKarigarIssue.TabIndex = 262;
			this.pnlKarigarIssue.Tag = "4";
			// 
			// btnIssuePrint
			// 
			this.btnIssuePrint.FlatAppearance.BorderSize = 0;
			this.btnIssuePrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
			this.btnIssuePrint.Location = new System.Drawing.Point(467, 20);
			this.btnIssuePrint.Margin = new System.Windows.Forms.Padding(0);
			this.btnIssuePrint.Name = "btnIssuePrint";
			this.btnIssuePrint.Size = new System.Drawing.Size(35, 32);
			this.btnIssuePrint.TabIndex = 240;
			this.btnIssuePrint.UseVisualStyleBackColor = true;
			this.btnIssuePrint.Click += new System.EventHandler(this.btnIssuePrint_Click);
			// 
			// btnAddSearchKarigarIssue
			// 
			this.btnAddSearchKarigarIssue.FlatAppearance.BorderSize = 0;
			this.btnAddSearchKarigarIssue.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSearchKarigarIssue.Image")));
			this.btnAddSearchKarigarIssue.Location = new System.Drawing.Point(442, 25);
			this.btnAddSearchKarigarIssue.Margin = new System.Windows.Forms.Padding(0);
			this.btnAddSearchKarigarIssue.Name = "btnAddSearchKarigarIssue";
			this.btnAddSearchKarigarIssue.Size = new System.Drawing.Size(22, 21);
			this.btnAddSearchKarigarIssue.TabIndex = 234;
			this.btnAddSearchKarigarIssue.UseVisualStyleBackColor = true;
			this.btnAddSearchKarigarIssue.Click += new System.EventHandler(this.btnAddSearchKarigarIssue_Click);
			// 
			// grdKarigarIssue
			// 
			this.grdKarigarIssue.AllowUserToAddRows = false;
			this.grdKarigarIssue.AllowUserToDeleteRows = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdKarigarIssue.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.grdKarigarIssue.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdKarigarIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.grdKarigarIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdKarigarIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPrintI,
            this.gcLotIDIssue,
            this.gcRefIDIssue,
            this.gcProcessTypeID,
            this.gcProcessIssue,
            this.gcProcessNo,
            this.gcKarigarIDIssue,
            this.gcKaigarIssue,
            this.gcGrossWtIssue,
            this.gcWeightIssue,
            this.gcPcs,
            this.gcFineIssue,
            this.gcTouchIssue,
            this.gcDateIssue});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdKarigarIssue.DefaultCellStyle = dataGridViewCellStyle8;
			this.grdKarigarIssue.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdKarigarIssue.EnableHeadersVisualStyles = false;
			this.grdKarigarIssue.Location = new System.Drawing.Point(1, 55);
			this.grdKarigarIssue.Name = "grdKarigarIssue";
			this.grdKarigarIssue.ReadOnly = true;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdKarigarIssue.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.grdKarigarIssue.RowHeadersVisible = false;
			this.grdKarigarIssue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdKarigarIssue.Size = new System.Drawing.Size(482, 131);
			this.grdKarigarIssue.TabIndex = 239;
			this.grdKarigarIssue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdKarigarIssue_CellDoubleClick);
			this.gcPrintI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcPrintI.HeaderText = "";
			this.gcPrintI.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
			this.gcPrintI.Name = "gcPrintI";
			this.gcPrintI.ReadOnly = true;
			this.gcPrintI.Width = 25;
			this.gcLotIDIssue.DataPropertyName = "ProcessID";
			this.gcLotIDIssue.HeaderText = "LotID";
			this.gcLotIDIssue.Name = "gcLotIDIssue";
			this.gcLotIDIssue.ReadOnly = true;
			this.gcLotIDIssue.Visible = false;
			this.gcRefIDIssue.DataPropertyName = "RefID";
			this.gcRefIDIssue.HeaderText = "RefID";
			this.gcRefIDIssue.Name = "gcRefIDIssue";
			this.gcRefIDIssue.ReadOnly = true;
			this.gcRefIDIssue.Visible = false;
			this.gcProcessTypeID.DataPropertyName = "ProcessTypeID";
			this.gcProcessTypeID.HeaderText = "ProcessTypeID";
			this.gcProcessTypeID.Name = "gcProcessTypeID";
			this.gcProcessTypeID.ReadOnly = true;
			this.gcProcessTypeID.Visible = false;
			this.gcProcessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcProcessIssue.DataPropertyName = "Process";
			this.gcProcessIssue.HeaderText = "Process";
			this.gcProcessIssue.Name = "gcProcessIssue";
			this.gcProcessIssue.ReadOnly = true;
			this.gcProcessIssue.Width = 70;
			this.gcProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcProcessNo.DataPropertyName = "ProcessNo";
			this.gcProcessNo.HeaderText = "No";
			this.gcProcessNo.Name = "gcProcessNo";
			this.gcProcessNo.ReadOnly = true;
			this.gcProcessNo.Width = 90;
			this.gcKarigarIDIssue.DataPropertyName = "KarigarID";
			this.gcKarigarIDIssue.HeaderText = "KarigarID";
			this.gcKarigarIDIssue.Name = "gcKarigarIDIssue";
			this.gcKarigarIDIssue.ReadOnly = true;
			this.gcKarigarIDIssue.Visible = false;
			this.gcKaigarIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcKaigarIssue.DataPropertyName = "Karigar";
			this.gcKaigarIssue.HeaderText = "Karigar";
			this.gcKaigarIssue.Name = "gcKaigarIssue";
			this.gcKaigarIssue.ReadOnly = true;
			this.gcGrossWtIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcGrossWtIssue.DataPropertyName = "Gross";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N3";
			dataGridViewCellStyle10.NullValue = null;
			this.gcGrossWtIssue.DefaultCellStyle = dataGridViewCellStyle10;
			this.gcGrossWtIssue.HeaderText = "GrossWt";
			this.gcGrossWtIssue.Name = "gcGrossWtIssue";
			this.gcGrossWtIssue.ReadOnly = true;
			this.gcGrossWtIssue.Visible = false;
			this.gcGrossWtIssue.Width = 60;
			this.gcWeightIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcWeightIssue.DataPropertyName = "Weight";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N3";
			dataGridViewCellStyle11.NullValue = null;
			this.gcWeightIssue.DefaultCellStyle = dataGridViewCellStyle11;
			this.gcWeightIssue.HeaderText = "NetWt";
			this.gcWeightIssue.Name = "gcWeightIssue";
			this.gcWeightIssue.ReadOnly = true;
			this.gcWeightIssue.Width = 70;
			this.gcPcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcPcs.DataPropertyName = "Pcs";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gcPcs.DefaultCellStyle = dataGridViewCellStyle12;
			this.gcPcs.HeaderText = "Pcs";
			this.gcPcs.Name = "gcPcs";
			this.gcPcs.ReadOnly = true;
			this.gcPcs.Width = 60;
			this.gcFineIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcFineIssue.DataPropertyName = "TotalRetWt";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle13.Format = "N3";
			this.gcFineIssue.DefaultCellStyle = dataGridViewCellStyle13;
			this.gcFineIssue.HeaderText = "Ret Wt";
			this.gcFineIssue.Name = "gcFineIssue";
			this.gcFineIssue.ReadOnly = true;
			this.gcFineIssue.Visible = false;
			this.gcFineIssue.Width = 70;
			this.gcTouchIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcTouchIssue.DataPropertyName = "TotalWtDiff";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.Format = "N2";
			dataGridViewCellStyle14.NullValue = null;
			this.gcTouchIssue.DefaultCellStyle = dataGridViewCellStyle14;
			this.gcTouchIssue.HeaderText = "Wt Diff";
			this.gcTouchIssue.Name = "gcTouchIssue";
			this.gcTouchIssue.ReadOnly = true;
			this.gcTouchIssue.Visible = false;
			this.gcTouchIssue.Width = 50;
			this.gcDateIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcDateIssue.DataPropertyName = "Date";
			dataGridViewCellStyle15.Format = "dd/MM";
			this.gcDateIssue.DefaultCellStyle = dataGridViewCellStyle15;
			this.gcDateIssue.HeaderText = "Date";
			this.gcDateIssue.Name = "gcDateIssue";
			this.gcDateIssue.ReadOnly = true;
			this.gcDateIssue.Width = 45;
			// 
			// imgKarigarIssue
			// 
			this.imgKarigarIssue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgKarigarIssue.BackgroundImage")));
			this.imgKarigarIssue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgKarigarIssue.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
			this.imgKarigarIssue.Location = new System.Drawing.Point(322, -1);
			this.imgKarigarIssue.Margin = new System.Windows.Forms.Padding(0);
			this.imgKarigarIssue.Name = "imgKarigarIssue";
			this.imgKarigarIssue.Size = new System.Drawing.Size(23, 19);
			this.imgKarigarIssue.TabIndex = 233;
			this.imgKarigarIssue.TabStop = false;
			this.imgKarigarIssue.Click += new System.EventHandler(this.imgKarigarIssue_Click);
			// 
			// lblProcess
			// 
			this.lblProcess.AutoSize = true;
			this.lblProcess.Location = new System.Drawing.Point(3, 26);
			this.lblProcess.Name = "lblProcess";
			this.lblProcess.Size = new System.Drawing.Size(45, 13);
			this.lblProcess.TabIndex = 230;
			this.lblProcess.Text = "Process";
			// 
			// cmbProcess
			// 
			this.cmbProcess.FormattingEnabled = true;
			this.cmbProcess.Location = new System.Drawing.Point(59, 25);
			this.cmbProcess.Name = "cmbProcess";
			this.cmbProcess.Size = new System.Drawing.Size(109, 21);
			this.cmbProcess.TabIndex = 231;
			this.cmbProcess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProcess_KeyPress);
			this.cmbProcess.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProcess_KeyUp);
			this.cmbProcess.Leave += new System.EventHandler(this.cmbKarigar_Leave);
			// 
			// lblKarigar
			// 
			this.lblKarigar.AutoSize = true;
			this.lblKarigar.Location = new System.Drawing.Point(169, 26);
			this.lblKarigar.Name = "lblKarigar";
			this.lblKarigar.Size = new System.Drawing.Size(40, 13);
			this.lblKarigar.TabIndex = 228;
			this.lblKarigar.Text = "Karigar";
			// 
			// cmbKarigarName
			// 
			this.cmbKarigarName.FormattingEnabled = true;
			this.cmbKarigarName.Location = new System.Drawing.Point(229, 25);
			this.cmbKarigarName.Name = "cmbKarigarName";
			this.cmbKarigarName.Size = new System.Drawing.Size(212, 21);
			this.cmbKarigarName.TabIndex = 232;
			this.cmbKarigarName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKarigarName_KeyPress);
			this.cmbKarigarName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigarName_KeyUp);
			this.cmbKarigarName.Leave += new System.EventHandler(this.cmbKarigar_Leave);
			// 
			// lblKarigarIssue
			// 
			this.lblKarigarIssue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKarigarIssue.ForeColor = System.Drawing.Color.White;
			this.lblKarigarIssue.Image = ((System.Drawing.Image)(resources.GetObject("lblKarigarIssue.Image")));
			this.lblKarigarIssue.Location = new System.Drawing.Point(0, 0);
			this.lblKarigarIssue.Name = "lblKarigarIssue";
			this.lblKarigarIssue.Size = new System.Drawing.Size(345, 20);
			this.lblKarigarIssue.TabIndex = 64;
			this.lblKarigarIssue.Text = "Karigar Issue";
			this.lblKarigarIssue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblKarigarIssue.Click += new System.EventHandler(this.lblKarigarIssue_Click);
			// 
			// pnlMetalInProcess
			// 
			this.pnlMetalInProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMetalInProcess.Controls.Add(this.btnMetalInProcessPrint);
			this.pnlMetalInProcess.Controls.Add(this.grdMetalInProcess);
			this.pnlMetalInProcess.Controls.Add(this.btnAddSearchMetalInProcess);
			this.pnlMetalInProcess.Controls.Add(this.imgMetalInProcess);
			this.pnlMetalInProcess.Controls.Add(this.lblProcess1);
			this.pnlMetalInProcess.Controls.Add(this.cmbProcessType1);
			this.pnlMetalInProcess.Controls.Add(this.lblItem);
			this.pnlMetalInProcess.Controls.Add(this.cmbItem);
			this.pnlMetalInProcess.Controls.Add(this.lblMetalInProcess);
			this.pnlMetalInProcess.Location = new System.Drawing.Point(839, 3);
			this.pnlMetalInProcess.Name = "pnlMetalInProcess";
			this.pnlMetalInProcess.Size = new System.Drawing.Size(465, 318);
			this.pnlMetalInProcess.TabIndex = 263;
			this.pnlMetalInProcess.Tag = "17";
			// 
			// btnMetalInProcessPrint
			// 
			this.btnMetalInProcessPrint.FlatAppearance.BorderSize = 0;
			this.btnMetalInProcessPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
			this.btnMetalInProcessPrint.Location = new System.Drawing.Point(465, 21);
			this.btnMetalInProcessPrint.Margin = new System.Windows.Forms.Padding(0);
			this.btnMetalInProcessPrint.Name = "btnMetalInProcessPrint";
			this.btnMetalInProcessPrint.Size = new System.Drawing.Size(35, 32);
			this.btnMetalInProcessPrint.TabIndex = 241;
			this.btnMetalInProcessPrint.UseVisualStyleBackColor = true;
			this.btnMetalInProcessPrint.Click += new System.EventHandler(this.btnMetalInProcessPrint_Click);
			// 
			// grdMetalInProcess
			// 
			this.grdMetalInProcess.AllowUserToAddRows = false;
			this.grdMetalInProcess.AllowUserToDeleteRows = false;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdMetalInProcess.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
			this.grdMetalInProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdMetalInProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.grdMetalInProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdMetalInProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcProcessIDReceipt,
            this.gcRefIDReceipt,
            this.gcmProcessTypeID,
            this.gcProcessReceipt,
            this.gcProcessNoM,
            this.gcLotNo,
            this.gcItemIDReceipt,
            this.gcItemReceipt,
            this.gcGrossWt,
            this.gcWeightReceipt,
            this.Qty,
            this.gcDateReceipt,
            this.gcLotID,
            this.KarigarName});
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdMetalInProcess.DefaultCellStyle = dataGridViewCellStyle18;
			this.grdMetalInProcess.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdMetalInProcess.EnableHeadersVisualStyles = false;
			this.grdMetalInProcess.Location = new System.Drawing.Point(0, 55);
			this.grdMetalInProcess.Name = "grdMetalInProcess";
			this.grdMetalInProcess.ReadOnly = true;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdMetalInProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
			this.grdMetalInProcess.RowHeadersVisible = false;
			this.grdMetalInProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdMetalInProcess.Size = new System.Drawing.Size(461, 259);
			this.grdMetalInProcess.TabIndex = 240;
			this.grdMetalInProcess.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMetalInProcess_CellClick);
			this.grdMetalInProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMetalInProcess_CellDoubleClick_1);
			this.grdMetalInProcess.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdMetalInProcess_MouseClick);
			this.grdMetalInProcess.MouseLeave += new System.EventHandler(this.grdMetalInProcess_MouseLeave);
			this.grdMetalInProcess.MouseHover += new System.EventHandler(this.grdMetalInProcess_MouseHover);
			this.gcProcessIDReceipt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcProcessIDReceipt.DataPropertyName = "ProcessID";
			this.gcProcessIDReceipt.HeaderText = "ProcessID";
			this.gcProcessIDReceipt.Name = "gcProcessIDReceipt";
			this.gcProcessIDReceipt.ReadOnly = true;
			this.gcProcessIDReceipt.Visible = false;
			this.gcRefIDReceipt.DataPropertyName = "RefID";
			this.gcRefIDReceipt.HeaderText = "RefID";
			this.gcRefIDReceipt.Name = "gcRefIDReceipt";
			this.gcRefIDReceipt.ReadOnly = true;
			this.gcRefIDReceipt.Visible = false;
			this.gcmProcessTypeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcmProcessTypeID.DataPropertyName = "ProcessTypeID";
			this.gcmProcessTypeID.HeaderText = "ProcessTypeID";
			this.gcmProcessTypeID.Name = "gcmProcessTypeID";
			this.gcmProcessTypeID.ReadOnly = true;
			this.gcmProcessTypeID.Visible = false;
			this.gcProcessReceipt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcProcessReceipt.DataPropertyName = "Process";
			this.gcProcessReceipt.HeaderText = "Process";
			this.gcProcessReceipt.Name = "gcProcessReceipt";
			this.gcProcessReceipt.ReadOnly = true;
			this.gcProcessReceipt.Width = 80;
			this.gcProcessNoM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcProcessNoM.DataPropertyName = "ProcessNo";
			this.gcProcessNoM.HeaderText = "No";
			this.gcProcessNoM.Name = "gcProcessNoM";
			this.gcProcessNoM.ReadOnly = true;
			this.gcProcessNoM.Width = 90;
			this.gcLotNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcLotNo.DataPropertyName = "LotNo";
			this.gcLotNo.HeaderText = "LotNo";
			this.gcLotNo.Name = "gcLotNo";
			this.gcLotNo.ReadOnly = true;
			this.gcLotNo.Width = 60;
			this.gcItemIDReceipt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcItemIDReceipt.DataPropertyName = "ISID";
			this.gcItemIDReceipt.HeaderText = "ItemID";
			this.gcItemIDReceipt.Name = "gcItemIDReceipt";
			this.gcItemIDReceipt.ReadOnly = true;
			this.gcItemIDReceipt.Visible = false;
			this.gcItemIDReceipt.Width = 120;
			this.gcItemReceipt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcItemReceipt.DataPropertyName = "Item";
			this.gcItemReceipt.HeaderText = "Item";
			this.gcItemReceipt.Name = "gcItemReceipt";
			this.gcItemReceipt.ReadOnly = true;
			this.gcGrossWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcGrossWt.DataPropertyName = "Gross";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.Format = "N3";
			dataGridViewCellStyle20.NullValue = null;
			this.gcGrossWt.DefaultCellStyle = dataGridViewCellStyle20;
			this.gcGrossWt.HeaderText = "GrossWt";
			this.gcGrossWt.Name = "gcGrossWt";
			this.gcGrossWt.ReadOnly = true;
			this.gcGrossWt.Width = 70;
			this.gcWeightReceipt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcWeightReceipt.DataPropertyName = "NetWeight";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Format = "N3";
			dataGridViewCellStyle21.NullValue = null;
			this.gcWeightReceipt.DefaultCellStyle = dataGridViewCellStyle21;
			this.gcWeightReceipt.HeaderText = "NetWt";
			this.gcWeightReceipt.Name = "gcWeightReceipt";
			this.gcWeightReceipt.ReadOnly = true;
			this.gcWeightReceipt.Width = 70;
			this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Qty.DataPropertyName = "Qty";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle22;
			this.Qty.HeaderText = "Qty";
			this.Qty.Name = "Qty";
			this.Qty.ReadOnly = true;
			this.Qty.Width = 50;
			this.gcDateReceipt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcDateReceipt.DataPropertyName = "Date";
			dataGridViewCellStyle23.Format = "dd/MM";
			this.gcDateReceipt.DefaultCellStyle = dataGridViewCellStyle23;
			this.gcDateReceipt.HeaderText = "Date";
			this.gcDateReceipt.Name = "gcDateReceipt";
			this.gcDateReceipt.ReadOnly = true;
			this.gcDateReceipt.Width = 50;
			this.gcLotID.DataPropertyName = "LotID";
			this.gcLotID.HeaderText = "LotID";
			this.gcLotID.Name = "gcLotID";
			this.gcLotID.ReadOnly = true;
			this.gcLotID.Visible = false;
			this.KarigarName.DataPropertyName = "KarigarName";
			this.KarigarName.HeaderText = "KarigarName";
			this.KarigarName.Name = "KarigarName";
			this.KarigarName.ReadOnly = true;
			this.KarigarName.Visible = false;
			// 
			// btnAddSearchMetalInProcess
			// 
			this.btnAddSearchMetalInProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSearchMetalInProcess.Image")));
			this.btnAddSearchMetalInProcess.Location = new System.Drawing.Point(440, 23);
			this.btnAddSearchMetalInProcess.Margin = new System.Windows.Forms.Padding(0);
			this.btnAddSearchMetalInProcess.Name = "btnAddSearchMetalInProcess";
			this.btnAddSearchMetalInProcess.Size = new System.Drawing.Size(22, 21);
			this.btnAddSearchMetalInProcess.TabIndex = 237;
			this.btnAddSearchMetalInProcess.UseVisualStyleBackColor = true;
			this.btnAddSearchMetalInProcess.Click += new System.EventHandler(this.btnAddSearchMetalInProcess_Click);
			// 
			// imgMetalInProcess
			// 
			this.imgMetalInProcess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMetalInProcess.BackgroundImage")));
			this.imgMetalInProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgMetalInProcess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
			this.imgMetalInProcess.Location = new System.Drawing.Point(321, -1);
			this.imgMetalInProcess.Margin = new System.Windows.Forms.Padding(0);
			this.imgMetalInProcess.Name = "imgMetalInProcess";
			this.imgMetalInProcess.Size = new System.Drawing.Size(23, 19);
			this.imgMetalInProcess.TabIndex = 238;
			this.imgMetalInProcess.TabStop = false;
			this.imgMetalInProcess.Click += new System.EventHandler(this.imgMetalInProcess_Click);
			// 
			// lblProcess1
			// 
			this.lblProcess1.AutoSize = true;
			this.lblProcess1.Location = new System.Drawing.Point(3, 28);
			this.lblProcess1.Name = "lblProcess1";
			this.lblProcess1.Size = new System.Drawing.Size(45, 13);
			this.lblProcess1.TabIndex = 235;
			this.lblProcess1.Text = "Process";
			// 
			// cmbProcessType1
			// 
			this.cmbProcessType1.FormattingEnabled = true;
			this.cmbProcessType1.Location = new System.Drawing.Point(60, 25);
			this.cmbProcessType1.Name = "cmbProcessType1";
			this.cmbProcessType1.Size = new System.Drawing.Size(109, 21);
			this.cmbProcessType1.TabIndex = 236;
			this.cmbProcessType1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProcessType1_KeyPress);
			this.cmbProcessType1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProcessType1_KeyUp);
			this.cmbProcessType1.Leave += new System.EventHandler(this.btnAddSearchMetalInProcess_Click);
			// 
			// lblItem
			// 
			this.lblItem.AutoSize = true;
			this.lblItem.Location = new System.Drawing.Point(169, 28);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(27, 13);
			this.lblItem.TabIndex = 233;
			this.lblItem.Text = "Item";
			// 
			// cmbItem
			// 
			this.cmbItem.FormattingEnabled = true;
			this.cmbItem.Location = new System.Drawing.Point(212, 26);
			this.cmbItem.Name = "cmbItem";
			this.cmbItem.Size = new System.Drawing.Size(225, 21);
			this.cmbItem.TabIndex = 234;
			this.cmbItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItem_KeyPress);
			this.cmbItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItem_KeyUp);
			this.cmbItem.Leave += new System.EventHandler(this.btnAddSearchMetalInProcess_Click);
			// 
			// lblMetalInProcess
			// 
			this.lblMetalInProcess.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMetalInProcess.ForeColor = System.Drawing.Color.White;
			this.lblMetalInProcess.Image = ((System.Drawing.Image)(resources.GetObject("lblMetalInProcess.Image")));
			this.lblMetalInProcess.Location = new System.Drawing.Point(0, 0);
			this.lblMetalInProcess.Name = "lblMetalInProcess";
			this.lblMetalInProcess.Size = new System.Drawing.Size(345, 20);
			this.lblMetalInProcess.TabIndex = 64;
			this.lblMetalInProcess.Text = "Metal In Process";
			this.lblMetalInProcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlProcess
			// 
			this.pnlProcess.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlProcess.Controls.Add(this.pnlMetalInProcess);
			this.pnlProcess.Controls.Add(this.pnlKarigarIssue);
			this.pnlProcess.Controls.Add(this.chkSelectAll);
			this.pnlProcess.Controls.Add(this.grdProcessReturn);
			this.pnlProcess.Controls.Add(this.label2);
			this.pnlProcess.Controls.Add(this.label1);
			this.pnlProcess.Controls.Add(this.cmbKarigarIssue);
			this.pnlProcess.Controls.Add(this.btnIssueItem);
			this.pnlProcess.Controls.Add(this.lblKarigarReceipt);
			this.pnlProcess.Controls.Add(this.cmbKarigarReceipt);
			this.pnlProcess.Controls.Add(this.cmbItemSearch);
			this.pnlProcess.Controls.Add(this.lblCanReceipt);
			this.pnlProcess.Controls.Add(this.lblCanIssue);
			this.pnlProcess.Controls.Add(this.lblHome);
			this.pnlProcess.Controls.Add(this.grdProcessIssue);
			this.pnlProcess.Location = new System.Drawing.Point(3, 135);
			this.pnlProcess.Name = "pnlProcess";
			this.pnlProcess.Size = new System.Drawing.Size(267, 537);
			this.pnlProcess.TabIndex = 180;
			this.pnlProcess.Visible = false;
			// 
			// mnuCompCode
			// 
			this.mnuCompCode.Name = "mnuCompCode";
			this.mnuCompCode.Size = new System.Drawing.Size(130, 24);
			this.mnuCompCode.Text = "Company Code";
			// 
			// mnuProductDetail
			// 
			this.mnuProductDetail.AutoSize = false;
			this.mnuProductDetail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuProductDetail.BackgroundImage")));
			this.mnuProductDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.mnuProductDetail.Dock = System.Windows.Forms.DockStyle.None;
			this.mnuProductDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mnuProductDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompCode});
			this.mnuProductDetail.Location = new System.Drawing.Point(1046, 698);
			this.mnuProductDetail.Name = "mnuProductDetail";
			this.mnuProductDetail.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.mnuProductDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mnuProductDetail.Size = new System.Drawing.Size(275, 24);
			this.mnuProductDetail.Stretch = false;
			this.mnuProductDetail.TabIndex = 184;
			this.mnuProductDetail.Text = "Main Menu";
			this.mnuProductDetail.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuProductDetail_ItemClicked);
			// 
			// frmMainUltimate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1147, 772);
			this.Controls.Add(this.mnuProductDetail);
			this.Controls.Add(this.pnlProcess);
			this.Controls.Add(this.pnlSearchAccount);
			this.Controls.Add(this.mnuMainMenu);
			this.Controls.Add(this.mnuLoginInfo);
			this.Controls.Add(this.pnlStockSummary);
			this.Controls.Add(this.pnlTodaysJamas);
			this.Controls.Add(this.pnlSales);
			this.Controls.Add(this.pnlPurchase);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pnlButton);
			this.Controls.Add(this.imgMain);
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
			this.Controls.Add(this.pnlAccount);
			this.Controls.Add(this.pnlReminder);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlBranchTransfer);
			this.Controls.Add(this.pnlTodayUdhars);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmMainUltimate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ";
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
			this.contextMenuStripPurchase.ResumeLayout(false);
			this.contextMenuStripCustomer.ResumeLayout(false);
			this.mnuMainMenu.ResumeLayout(false);
			this.mnuMainMenu.PerformLayout();
			this.pnlButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ContextAccount.ResumeLayout(false);
			this.pnlSubBranchTransfer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBranchTransfer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRateCutAverages)).EndInit();
			this.pnlBranchTransfer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTodaysJamas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTodaysJamas)).EndInit();
			this.pnlTodaysJamas.ResumeLayout(false);
			this.pnlSubStockSummary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgStockSummary)).EndInit();
			this.pnlStockSummary.ResumeLayout(false);
			this.pnlSubNotes.ResumeLayout(false);
			this.pnlSubNotes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgNotes)).EndInit();
			this.pnlNotes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdReminder)).EndInit();
			this.pnlReminder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tabReminder.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdReminderProc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgReminder)).EndInit();
			this.mnuLoginInfo.ResumeLayout(false);
			this.mnuLoginInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPurchase)).EndInit();
			this.pnlPurchase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTodayPurchase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTodaySale)).EndInit();
			this.pnlSales.ResumeLayout(false);
			this.mnuJobWork.ResumeLayout(false);
			this.mnuKarigarCasting.ResumeLayout(false);
			this.pnlAccount.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgAccount)).EndInit();
			this.pnlSubAccountSummary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAccountReminder)).EndInit();
			this.gbRunning.ResumeLayout(false);
			this.gbRunning.PerformLayout();
			this.mnuAccountCasting.ResumeLayout(false);
			this.pnlSearchAccount.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgClosePnlAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAccountSearch)).EndInit();
			this.cmReceiptGridMenu.ResumeLayout(false);
			this.pnlTodayUdhars.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTodaysUdhar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTodaysUdhar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProcessIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProcessReturn)).EndInit();
			this.pnlKarigarIssue.ResumeLayout(false);
			this.pnlKarigarIssue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdKarigarIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgKarigarIssue)).EndInit();
			this.pnlMetalInProcess.ResumeLayout(false);
			this.pnlMetalInProcess.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMetalInProcess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMetalInProcess)).EndInit();
			this.pnlProcess.ResumeLayout(false);
			this.pnlProcess.PerformLayout();
			this.mnuProductDetail.ResumeLayout(false);
			this.mnuProductDetail.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        
    }
}
