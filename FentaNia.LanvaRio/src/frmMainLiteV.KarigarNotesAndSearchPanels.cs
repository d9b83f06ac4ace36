/*
 * Lays out the dashboard's stock, artisan job, notes, reminder and account-search panels and the
 * login menu bar, then adds them to the form and resumes layout.
 */
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmMainLiteV : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Every panel here starts hidden, and the account-search panel starts only 10 pixels wide
        /// until it is resized.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainLiteV));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();

            this.pnlStockSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStockSummary.Controls.Add(this.imgStockSummary);
            this.pnlStockSummary.Controls.Add(this.pnlSubStockSummary);
            this.pnlStockSummary.Controls.Add(this.lblStockSummary);
            this.pnlStockSummary.Location = new System.Drawing.Point(701, 538);
            this.pnlStockSummary.Name = "pnlStockSummary";
            this.pnlStockSummary.Size = new System.Drawing.Size(342, 138);
            this.pnlStockSummary.TabIndex = 133;
            this.pnlStockSummary.Tag = "10";
            this.pnlStockSummary.Visible = false;
            this.pnlStockSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblKarigarIssueReceipt
            //
            this.lblKarigarIssueReceipt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKarigarIssueReceipt.ForeColor = System.Drawing.Color.White;
            this.lblKarigarIssueReceipt.Image = ((System.Drawing.Image)(resources.GetObject("lblKarigarIssueReceipt.Image")));
            this.lblKarigarIssueReceipt.Location = new System.Drawing.Point(0, 0);
            this.lblKarigarIssueReceipt.Name = "lblKarigarIssueReceipt";
            this.lblKarigarIssueReceipt.Size = new System.Drawing.Size(345, 20);
            this.lblKarigarIssueReceipt.TabIndex = 64;
            this.lblKarigarIssueReceipt.Text = "Karigar Issue/Receipt";
            this.lblKarigarIssueReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSubKarigar
            //
            this.pnlSubKarigar.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubKarigar.Controls.Add(this.lblProcess);
            this.pnlSubKarigar.Controls.Add(this.cmbProcess);
            this.pnlSubKarigar.Controls.Add(this.grdKarigarIssueReceipt);
            this.pnlSubKarigar.Controls.Add(this.btnAddKarigarAccount);
            this.pnlSubKarigar.Controls.Add(this.btnKarigarPrint);
            this.pnlSubKarigar.Controls.Add(this.btnKarigarJobIssue);
            this.pnlSubKarigar.Controls.Add(this.lblKarigarName);
            this.pnlSubKarigar.Controls.Add(this.btnKarigarUdhar);
            this.pnlSubKarigar.Controls.Add(this.btnKarigarJama);
            this.pnlSubKarigar.Controls.Add(this.cmbKarigarName);
            this.pnlSubKarigar.Location = new System.Drawing.Point(1, 22);
            this.pnlSubKarigar.Name = "pnlSubKarigar";
            this.pnlSubKarigar.Size = new System.Drawing.Size(337, 159);
            this.pnlSubKarigar.TabIndex = 136;
            this.pnlSubKarigar.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubKarigar_Paint);
            this.pnlSubKarigar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            // 
            // lblProcess
            //
            this.lblProcess.AutoSize = true;
            this.lblProcess.Location = new System.Drawing.Point(2, 3);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(45, 13);
            this.lblProcess.TabIndex = 226;
            this.lblProcess.Text = "Process";
            // 
            // cmbProcess
            //
            this.cmbProcess.DropDownWidth = 150;
            this.cmbProcess.FormattingEnabled = true;
            this.cmbProcess.Location = new System.Drawing.Point(66, 2);
            this.cmbProcess.Name = "cmbProcess";
            this.cmbProcess.Size = new System.Drawing.Size(81, 21);
            this.cmbProcess.TabIndex = 227;
            this.cmbProcess.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbProcess.Leave += new System.EventHandler(this.cmbProcess_Leave);
            // 
            // grdKarigarIssueReceipt
            //
            this.grdKarigarIssueReceipt.AllowUserToAddRows = false;
            this.grdKarigarIssueReceipt.AllowUserToDeleteRows = false;
            this.grdKarigarIssueReceipt.AllowUserToOrderColumns = true;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdKarigarIssueReceipt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.grdKarigarIssueReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdKarigarIssueReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.grdKarigarIssueReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdKarigarIssueReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcKarigarIRID,
            this.gcIssueDate,
            this.gcIssueWeight,
            this.gcIssueFine,
            this.gcRecDate,
            this.gcRecWeight,
            this.gcRecFine,
            this.gcWeightDiff});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdKarigarIssueReceipt.DefaultCellStyle = dataGridViewCellStyle23;
            this.grdKarigarIssueReceipt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdKarigarIssueReceipt.EnableHeadersVisualStyles = false;
            this.grdKarigarIssueReceipt.Location = new System.Drawing.Point(2, 27);
            this.grdKarigarIssueReceipt.Name = "grdKarigarIssueReceipt";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdKarigarIssueReceipt.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.grdKarigarIssueReceipt.RowHeadersVisible = false;
            this.grdKarigarIssueReceipt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdKarigarIssueReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdKarigarIssueReceipt.Size = new System.Drawing.Size(331, 63);
            this.grdKarigarIssueReceipt.TabIndex = 84;
            this.grdKarigarIssueReceipt.Visible = false;
            this.grdKarigarIssueReceipt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdKarigarIssueReceipt_CellContentClick);
            this.grdKarigarIssueReceipt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdKarigarIssueReceipt_CellDoubleClick);
            // 
            // gcKarigarIRID
            //
            this.gcKarigarIRID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcKarigarIRID.DataPropertyName = "KarigarIRID";
            this.gcKarigarIRID.HeaderText = "KarigarIRID";
            this.gcKarigarIRID.Name = "gcKarigarIRID";
            this.gcKarigarIRID.Visible = false;
            // 
            // gcIssueDate
            //
            this.gcIssueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueDate.DataPropertyName = "IssueDate";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.Format = "dd/MM";
            dataGridViewCellStyle25.NullValue = null;
            this.gcIssueDate.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcIssueDate.HeaderText = "Iss.Dt";
            this.gcIssueDate.MinimumWidth = 45;
            this.gcIssueDate.Name = "gcIssueDate";
            this.gcIssueDate.Width = 45;
            // 
            // gcIssueWeight
            //
            this.gcIssueWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueWeight.DataPropertyName = "IssueWeight";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcIssueWeight.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcIssueWeight.HeaderText = "Weight";
            this.gcIssueWeight.MinimumWidth = 70;
            this.gcIssueWeight.Name = "gcIssueWeight";
            this.gcIssueWeight.Width = 70;
            // 
            // gcIssueFine
            //
            this.gcIssueFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueFine.DataPropertyName = "IssueFine";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcIssueFine.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcIssueFine.HeaderText = "Fine";
            this.gcIssueFine.MinimumWidth = 70;
            this.gcIssueFine.Name = "gcIssueFine";
            this.gcIssueFine.Width = 70;
            // 
            // gcRecDate
            //
            this.gcRecDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecDate.DataPropertyName = "RecDate";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.Format = "dd/MM";
            this.gcRecDate.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcRecDate.HeaderText = "Rec.Dt";
            this.gcRecDate.MinimumWidth = 45;
            this.gcRecDate.Name = "gcRecDate";
            this.gcRecDate.Width = 45;
            // 
            // gcRecWeight
            //
            this.gcRecWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecWeight.DataPropertyName = "RecWeight";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRecWeight.DefaultCellStyle = dataGridViewCellStyle29;
            this.gcRecWeight.HeaderText = "Weight";
            this.gcRecWeight.MinimumWidth = 70;
            this.gcRecWeight.Name = "gcRecWeight";
            this.gcRecWeight.Width = 70;
            // 
            // gcRecFine
            //
            this.gcRecFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRecFine.DataPropertyName = "RecFine";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRecFine.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcRecFine.HeaderText = "Fine";
            this.gcRecFine.MinimumWidth = 70;
            this.gcRecFine.Name = "gcRecFine";
            this.gcRecFine.Width = 70;
            // 
            // gcWeightDiff
            //
            this.gcWeightDiff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcWeightDiff.DataPropertyName = "WeightDiff";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcWeightDiff.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcWeightDiff.HeaderText = "Diff";
            this.gcWeightDiff.MinimumWidth = 60;
            this.gcWeightDiff.Name = "gcWeightDiff";
            // 
            // btnAddKarigarAccount
            // 
            this.btnAddKarigarAccount.Location = new System.Drawing.Point(313, 0);
            this.btnAddKarigarAccount.Name = "btnAddKarigarAccount";
            this.btnAddKarigarAccount.Size = new System.Drawing.Size(22, 21);
            this.btnAddKarigarAccount.TabIndex = 225;
            this.btnAddKarigarAccount.UseVisualStyleBackColor = true;
            this.btnAddKarigarAccount.Click += new System.EventHandler(this.btnAddKarigarAccount_Click);
            this.btnAddKarigarAccount.MouseHover += new System.EventHandler(this.btnAddKarigarAccount_MouseHover);

            // 
            // btnKarigarPrint
            //
            this.btnKarigarPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarPrint.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarigarPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarPrint.ForeColor = System.Drawing.Color.White;
            this.btnKarigarPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.Reports;
            this.btnKarigarPrint.Location = new System.Drawing.Point(220, 90);
            this.btnKarigarPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarPrint.Name = "btnKarigarPrint";
            this.btnKarigarPrint.Size = new System.Drawing.Size(70, 70);
            this.btnKarigarPrint.TabIndex = 159;
            this.btnKarigarPrint.Tag = "30";
            this.btnKarigarPrint.Text = "Print";
            this.btnKarigarPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarPrint.UseVisualStyleBackColor = false;
            this.btnKarigarPrint.Click += new System.EventHandler(this.btnKarigarPrint_Click);
            //
            // btnKarigarJobIssue
            //
            this.btnKarigarJobIssue.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarJobIssue.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarJobIssue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarJobIssue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarigarJobIssue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarJobIssue.ForeColor = System.Drawing.Color.White;
            this.btnKarigarJobIssue.Image = ((System.Drawing.Image)(resources.GetObject("btnKarigarJobIssue.Image")));
            this.btnKarigarJobIssue.Location = new System.Drawing.Point(10, 90);
            this.btnKarigarJobIssue.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarJobIssue.Name = "btnKarigarJobIssue";
            this.btnKarigarJobIssue.Size = new System.Drawing.Size(70, 70);
            this.btnKarigarJobIssue.TabIndex = 159;
            this.btnKarigarJobIssue.Tag = "29";
            this.btnKarigarJobIssue.Text = "JobIssue";
            this.btnKarigarJobIssue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarJobIssue.UseVisualStyleBackColor = false;
            this.btnKarigarJobIssue.Click += new System.EventHandler(this.btnJobIssue_Click);
            //
            // lblKarigarName
            //
            this.lblKarigarName.AutoSize = true;
            this.lblKarigarName.Location = new System.Drawing.Point(147, 3);
            this.lblKarigarName.Name = "lblKarigarName";
            this.lblKarigarName.Size = new System.Drawing.Size(35, 13);
            this.lblKarigarName.TabIndex = 159;
            this.lblKarigarName.Text = "Name";
            this.lblKarigarName.Click += new System.EventHandler(this.lblKarigarName_Click);
            //
            // btnKarigarUdhar
            //
            this.btnKarigarUdhar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarUdhar.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarUdhar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarUdhar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarigarUdhar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarUdhar.ForeColor = System.Drawing.Color.White;
            this.btnKarigarUdhar.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnKarigarUdhar.Location = new System.Drawing.Point(80, 90);
            this.btnKarigarUdhar.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarUdhar.Name = "btnKarigarUdhar";
            this.btnKarigarUdhar.Size = new System.Drawing.Size(70, 70);
            this.btnKarigarUdhar.TabIndex = 160;
            this.btnKarigarUdhar.Tag = "17";
            this.btnKarigarUdhar.Text = "Udhar";
            this.btnKarigarUdhar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarUdhar.UseVisualStyleBackColor = false;
            this.btnKarigarUdhar.Click += new System.EventHandler(this.btnUdhar_Click);
            //
            // btnKarigarJama
            //
            this.btnKarigarJama.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnKarigarJama.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKarigarJama.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKarigarJama.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarigarJama.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarigarJama.ForeColor = System.Drawing.Color.White;
            this.btnKarigarJama.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnKarigarJama.Location = new System.Drawing.Point(150, 90);
            this.btnKarigarJama.Margin = new System.Windows.Forms.Padding(0);
            this.btnKarigarJama.Name = "btnKarigarJama";
            this.btnKarigarJama.Size = new System.Drawing.Size(70, 70);
            this.btnKarigarJama.TabIndex = 161;
            this.btnKarigarJama.Tag = "30";
            this.btnKarigarJama.Text = "Jama";
            this.btnKarigarJama.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKarigarJama.UseVisualStyleBackColor = false;
            this.btnKarigarJama.Click += new System.EventHandler(this.btnJama_Click);
            //
            // cmbKarigarName
            //
            this.cmbKarigarName.FormattingEnabled = true;
            this.cmbKarigarName.Location = new System.Drawing.Point(195, 2);
            this.cmbKarigarName.Name = "cmbKarigarName";
            this.cmbKarigarName.Size = new System.Drawing.Size(117, 21);
            this.cmbKarigarName.TabIndex = 160;
            this.cmbKarigarName.SelectedIndexChanged += new System.EventHandler(this.cmbKarigarName_SelectedIndexChanged);
            this.cmbKarigarName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKarigarName_KeyPress);
            this.cmbKarigarName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbKarigarName.Leave += new System.EventHandler(this.cmbKarigarName_Leave);
            // 
            // imgKarigarIssue
            //
            this.imgKarigarIssue.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgKarigarIssue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgKarigarIssue.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgKarigarIssue.Location = new System.Drawing.Point(320, 0);
            this.imgKarigarIssue.Margin = new System.Windows.Forms.Padding(0);
            this.imgKarigarIssue.Name = "imgKarigarIssue";
            this.imgKarigarIssue.Size = new System.Drawing.Size(23, 19);
            this.imgKarigarIssue.TabIndex = 58;
            this.imgKarigarIssue.TabStop = false;
            this.imgKarigarIssue.Click += new System.EventHandler(this.imgKarigarIssue_Click);
            // 
            // pnlKarigarIssue
            //
            this.pnlKarigarIssue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKarigarIssue.Controls.Add(this.imgKarigarIssue);
            this.pnlKarigarIssue.Controls.Add(this.pnlSubKarigar);
            this.pnlKarigarIssue.Controls.Add(this.lblKarigarIssueReceipt);
            this.pnlKarigarIssue.Location = new System.Drawing.Point(355, 138);
            this.pnlKarigarIssue.Name = "pnlKarigarIssue";
            this.pnlKarigarIssue.Size = new System.Drawing.Size(342, 186);
            this.pnlKarigarIssue.TabIndex = 89;
            this.pnlKarigarIssue.Tag = "4";
            this.pnlKarigarIssue.Visible = false;
            this.pnlKarigarIssue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMasterPage_MouseClick);
            //
            // lblNotes
            //
            this.lblNotes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.White;
            this.lblNotes.Image = ((System.Drawing.Image)(resources.GetObject("lblNotes.Image")));
            this.lblNotes.Location = new System.Drawing.Point(0, 0);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(345, 20);
            this.lblNotes.TabIndex = 64;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pnlSubNotes
            //
            this.pnlSubNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.pnlSubNotes.AutoScroll = true;
            this.pnlSubNotes.Controls.Add(this.btnAddUnlike);
            this.pnlSubNotes.Controls.Add(this.btnAddLike);
            this.pnlSubNotes.Controls.Add(this.txtNote);
            this.pnlSubNotes.Location = new System.Drawing.Point(1, 22);
            this.pnlSubNotes.Name = "pnlSubNotes";
            this.pnlSubNotes.Size = new System.Drawing.Size(337, 100);
            this.pnlSubNotes.TabIndex = 136;
            // 
            // btnAddUnlike
            //
            this.btnAddUnlike.Location = new System.Drawing.Point(224, 74);
            this.btnAddUnlike.Name = "btnAddUnlike";
            this.btnAddUnlike.Size = new System.Drawing.Size(22, 23);
            this.btnAddUnlike.TabIndex = 227;
            this.btnAddUnlike.UseVisualStyleBackColor = true;
            this.btnAddUnlike.Click += new System.EventHandler(this.btnAddUnlike_Click);
            this.btnAddUnlike.MouseHover += new System.EventHandler(this.btnAddUnlike_MouseHover);
            // 
            // btnAddLike
            //
            this.btnAddLike.Location = new System.Drawing.Point(188, 74);
            this.btnAddLike.Name = "btnAddLike";
            this.btnAddLike.Size = new System.Drawing.Size(22, 23);
            this.btnAddLike.TabIndex = 226;
            this.btnAddLike.UseVisualStyleBackColor = true;
            this.btnAddLike.Click += new System.EventHandler(this.btnAddLike_Click);
            this.btnAddLike.MouseHover += new System.EventHandler(this.btnAddLike_MouseHover);
            // 
            // txtNote
            //
            this.txtNote.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtNote.Location = new System.Drawing.Point(7, 6);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(323, 56);
            this.txtNote.TabIndex = 6;
            this.txtNote.Tag = "*";
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // imgNotes
            //
            this.imgNotes.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgNotes.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgNotes.Location = new System.Drawing.Point(320, 0);
            this.imgNotes.Margin = new System.Windows.Forms.Padding(0);
            this.imgNotes.Name = "imgNotes";
            this.imgNotes.Size = new System.Drawing.Size(23, 19);
            this.imgNotes.TabIndex = 58;
            this.imgNotes.TabStop = false;
            this.imgNotes.Click += new System.EventHandler(this.imgNotes_Click);
            // 
            // pnlNotes
            //
            this.pnlNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNotes.Controls.Add(this.imgNotes);
            this.pnlNotes.Controls.Add(this.pnlSubNotes);
            this.pnlNotes.Controls.Add(this.lblNotes);
            this.pnlNotes.Location = new System.Drawing.Point(701, 245);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(341, 127);
            this.pnlNotes.TabIndex = 138;
            this.pnlNotes.Tag = "8";
            this.pnlNotes.Visible = false;
            //
            // lblReminder
            //
            this.lblReminder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminder.ForeColor = System.Drawing.Color.White;
            this.lblReminder.Image = ((System.Drawing.Image)(resources.GetObject("lblReminder.Image")));
            this.lblReminder.Location = new System.Drawing.Point(0, 0);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(345, 20);
            this.lblReminder.TabIndex = 64;
            this.lblReminder.Text = "Reminder";
            this.lblReminder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdReminder
            //
            this.grdReminder.AllowUserToAddRows = false;
            this.grdReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.grdReminder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.grdReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcReminderAdd,
            this.gcReminderID,
            this.gcReminderCustID,
            this.gcReminderDate,
            this.gcReminderName,
            this.gcReminderReminder});
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReminder.DefaultCellStyle = dataGridViewCellStyle34;
            this.grdReminder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReminder.EnableHeadersVisualStyles = false;
            this.grdReminder.Location = new System.Drawing.Point(0, 20);
            this.grdReminder.Name = "grdReminder";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdReminder.RowHeadersVisible = false;
            this.grdReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminder.Size = new System.Drawing.Size(341, 137);
            this.grdReminder.TabIndex = 83;
            this.grdReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminder_CellDoubleClick);
            // 
            // gcReminderAdd
            //
            this.gcReminderAdd.HeaderText = "";
            this.gcReminderAdd.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcReminderAdd.Name = "gcReminderAdd";
            this.gcReminderAdd.ToolTipText = "Add Reminder";
            this.gcReminderAdd.Width = 25;
            // 
            // gcReminderID
            //
            this.gcReminderID.DataPropertyName = "RemID";
            this.gcReminderID.HeaderText = "ReminderID";
            this.gcReminderID.Name = "gcReminderID";
            this.gcReminderID.Visible = false;
            // 
            // gcReminderCustID
            //
            this.gcReminderCustID.DataPropertyName = "CustID";
            this.gcReminderCustID.HeaderText = "CustID";
            this.gcReminderCustID.Name = "gcReminderCustID";
            this.gcReminderCustID.Visible = false;
            // 
            // gcReminderDate
            //
            this.gcReminderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderDate.DataPropertyName = "Date";
            dataGridViewCellStyle36.Format = "dd/MM/yyyy";
            dataGridViewCellStyle36.NullValue = null;
            this.gcReminderDate.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcReminderDate.HeaderText = "Date";
            this.gcReminderDate.Name = "gcReminderDate";
            // 
            // gcReminderName
            //
            this.gcReminderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReminderName.DataPropertyName = "Name";
            this.gcReminderName.HeaderText = "Name";
            this.gcReminderName.Name = "gcReminderName";
            // 
            // gcReminderReminder
            //
            this.gcReminderReminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcReminderReminder.DataPropertyName = "Reminder";
            this.gcReminderReminder.HeaderText = "Reminder";
            this.gcReminderReminder.Name = "gcReminderReminder";
            // 
            // pnlReminder
            //
            this.pnlReminder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReminder.Controls.Add(this.grdReminder);
            this.pnlReminder.Controls.Add(this.imgReminder);
            this.pnlReminder.Controls.Add(this.lblReminder);
            this.pnlReminder.Location = new System.Drawing.Point(702, 375);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(342, 162);
            this.pnlReminder.TabIndex = 129;
            this.pnlReminder.Tag = "9";
            this.pnlReminder.Visible = false;
            //
            // imgReminder
            //
            this.imgReminder.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgReminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgReminder.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgReminder.Location = new System.Drawing.Point(320, 0);
            this.imgReminder.Margin = new System.Windows.Forms.Padding(0);
            this.imgReminder.Name = "imgReminder";
            this.imgReminder.Size = new System.Drawing.Size(23, 19);
            this.imgReminder.TabIndex = 58;
            this.imgReminder.TabStop = false;
            this.imgReminder.Click += new System.EventHandler(this.imgReminder_Click);
            //
            // mnuLoginInfo
            //
            this.mnuLoginInfo.AutoSize = false;
            this.mnuLoginInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mnuLoginInfo.BackgroundImage")));
            this.mnuLoginInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuLoginInfo.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuLoginInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuLoginInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompName,
            this.mnuUserName,
            this.mnuChangeUser,
            this.logoutToolStripMenuItem});
            this.mnuLoginInfo.Location = new System.Drawing.Point(4, 729);
            this.mnuLoginInfo.Name = "mnuLoginInfo";
            this.mnuLoginInfo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.mnuLoginInfo.Size = new System.Drawing.Size(500, 24);
            this.mnuLoginInfo.Stretch = false;
            this.mnuLoginInfo.TabIndex = 139;
            this.mnuLoginInfo.Text = "Main Menu";
            // 
            // mnuCompName
            //
            this.mnuCompName.Name = "mnuCompName";
            this.mnuCompName.Size = new System.Drawing.Size(135, 24);
            this.mnuCompName.Tag = "*";
            this.mnuCompName.Text = "Company Name";
            this.mnuCompName.Click += new System.EventHandler(this.mnuCompName_Click_1);
            // 
            // mnuUserName
            //
            this.mnuUserName.Name = "mnuUserName";
            this.mnuUserName.Size = new System.Drawing.Size(95, 24);
            this.mnuUserName.Tag = "*";
            this.mnuUserName.Text = "UserName";
            this.mnuUserName.Click += new System.EventHandler(this.mnuUserName_Click_1);
            // 
            // mnuChangeUser
            //
            this.mnuChangeUser.Name = "mnuChangeUser";
            this.mnuChangeUser.Size = new System.Drawing.Size(149, 24);
            this.mnuChangeUser.Tag = "16";
            this.mnuChangeUser.Text = "C&hange Password";
            this.mnuChangeUser.Click += new System.EventHandler(this.mnuChangeUser_Click_1);
            //
            // logoutToolStripMenuItem
            //
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.logoutToolStripMenuItem.Text = "Change &User";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click_1);
            // 
            // pnlSearchAccount
            //
            this.pnlSearchAccount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearchAccount.Controls.Add(this.imgClosePnlAccount);
            this.pnlSearchAccount.Controls.Add(this.lblAccountSearch);
            this.pnlSearchAccount.Controls.Add(this.cmbCity);
            this.pnlSearchAccount.Controls.Add(this.lblCitySrch);
            this.pnlSearchAccount.Controls.Add(this.txtMobile);
            this.pnlSearchAccount.Controls.Add(this.lblMobileSrch);
            this.pnlSearchAccount.Controls.Add(this.txtContact);
            this.pnlSearchAccount.Controls.Add(this.lblContactPersonSrch);
            this.pnlSearchAccount.Controls.Add(this.txtName);
            this.pnlSearchAccount.Controls.Add(this.grdAccountSearch);
            this.pnlSearchAccount.Controls.Add(this.lblNameSrch);
            this.pnlSearchAccount.Location = new System.Drawing.Point(6, 191);
            this.pnlSearchAccount.Name = "pnlSearchAccount";
            this.pnlSearchAccount.Size = new System.Drawing.Size(10, 442);
            this.pnlSearchAccount.TabIndex = 173;
            this.pnlSearchAccount.Visible = false;
            // 
            // imgClosePnlAccount
            //
            this.imgClosePnlAccount.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgClosePnlAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClosePnlAccount.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgClosePnlAccount.Location = new System.Drawing.Point(736, 0);
            this.imgClosePnlAccount.Margin = new System.Windows.Forms.Padding(0);
            this.imgClosePnlAccount.Name = "imgClosePnlAccount";
            this.imgClosePnlAccount.Size = new System.Drawing.Size(21, 20);
            this.imgClosePnlAccount.TabIndex = 182;
            this.imgClosePnlAccount.TabStop = false;
            this.imgClosePnlAccount.Click += new System.EventHandler(this.imgClosePnlAccount_Click);
            // 
            // lblAccountSearch
            //
            this.lblAccountSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountSearch.ForeColor = System.Drawing.Color.White;
            this.lblAccountSearch.Image = ((System.Drawing.Image)(resources.GetObject("lblAccountSearch.Image")));
            this.lblAccountSearch.Location = new System.Drawing.Point(0, 0);
            this.lblAccountSearch.Name = "lblAccountSearch";
            this.lblAccountSearch.Size = new System.Drawing.Size(760, 20);
            this.lblAccountSearch.TabIndex = 181;
            this.lblAccountSearch.Text = "Account Search";
            this.lblAccountSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cmbCity
            //
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(509, 59);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(209, 21);
            this.cmbCity.TabIndex = 4;
            this.cmbCity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbCity.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblCitySrch
            //
            this.lblCitySrch.AutoSize = true;
            this.lblCitySrch.Location = new System.Drawing.Point(420, 62);
            this.lblCitySrch.Name = "lblCitySrch";
            this.lblCitySrch.Size = new System.Drawing.Size(24, 13);
            this.lblCitySrch.TabIndex = 178;
            this.lblCitySrch.Text = "City";
            this.lblCitySrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCitySrch.Click += new System.EventHandler(this.label4_Click);
            // 
            // txtMobile
            //
            this.txtMobile.Location = new System.Drawing.Point(509, 31);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(209, 20);
            this.txtMobile.TabIndex = 3;
            this.txtMobile.Tag = "*";
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.txtMobile.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblMobileSrch
            //
            this.lblMobileSrch.AutoSize = true;
            this.lblMobileSrch.Location = new System.Drawing.Point(420, 35);
            this.lblMobileSrch.Name = "lblMobileSrch";
            this.lblMobileSrch.Size = new System.Drawing.Size(38, 13);
            this.lblMobileSrch.TabIndex = 177;
            this.lblMobileSrch.Text = "Mobile";
            this.lblMobileSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtContact
            //
            this.txtContact.Location = new System.Drawing.Point(133, 58);
            this.txtContact.MaxLength = 12;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(275, 20);
            this.txtContact.TabIndex = 2;
            this.txtContact.Tag = "*";
            this.txtContact.TextChanged += new System.EventHandler(this.txtContact_TextChanged);
            this.txtContact.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblContactPersonSrch
            //
            this.lblContactPersonSrch.AutoSize = true;
            this.lblContactPersonSrch.Location = new System.Drawing.Point(11, 62);
            this.lblContactPersonSrch.Name = "lblContactPersonSrch";
            this.lblContactPersonSrch.Size = new System.Drawing.Size(80, 13);
            this.lblContactPersonSrch.TabIndex = 175;
            this.lblContactPersonSrch.Text = "Contact Person";
            this.lblContactPersonSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContactPersonSrch.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtName
            //
            this.txtName.Location = new System.Drawing.Point(133, 30);
            this.txtName.MaxLength = 12;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(275, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "*";
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // grdAccountSearch
            //
            this.grdAccountSearch.AllowUserToAddRows = false;
            this.grdAccountSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccountSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.grdAccountSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccountSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcAccountID,
            this.gcItemNoSearch,
            this.gcItemNameSearch,
            this.gcRateSearch,
            this.gcShortCutKeySearch});
            this.grdAccountSearch.Location = new System.Drawing.Point(6, 84);
            this.grdAccountSearch.MultiSelect = false;
            this.grdAccountSearch.Name = "grdAccountSearch";
            this.grdAccountSearch.ReadOnly = true;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.grdAccountSearch.RowHeadersVisible = false;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAccountSearch.RowsDefaultCellStyle = dataGridViewCellStyle43;
            this.grdAccountSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccountSearch.Size = new System.Drawing.Size(743, 351);
            this.grdAccountSearch.TabIndex = 173;
            this.grdAccountSearch.TabStop = false;
            this.grdAccountSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAccountSearch_CellDoubleClick);
            // 
            // gcAccountID
            //
            this.gcAccountID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAccountID.DataPropertyName = "AccountID";
            this.gcAccountID.HeaderText = "AccountID";
            this.gcAccountID.Name = "gcAccountID";
            this.gcAccountID.ReadOnly = true;
            this.gcAccountID.Visible = false;
            // 
            // gcItemNoSearch
            //
            this.gcItemNoSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNoSearch.DataPropertyName = "Name";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.NullValue = null;
            this.gcItemNoSearch.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcItemNoSearch.HeaderText = "Name";
            this.gcItemNoSearch.MinimumWidth = 30;
            this.gcItemNoSearch.Name = "gcItemNoSearch";
            this.gcItemNoSearch.ReadOnly = true;
            // 
            // gcItemNameSearch
            //
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNameSearch.DataPropertyName = "Contact";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcItemNameSearch.HeaderText = "Contact Person";
            this.gcItemNameSearch.MinimumWidth = 100;
            this.gcItemNameSearch.Name = "gcItemNameSearch";
            this.gcItemNameSearch.ReadOnly = true;
            this.gcItemNameSearch.Width = 170;
            // 
            // gcRateSearch
            //
            this.gcRateSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateSearch.DataPropertyName = "City";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.NullValue = null;
            this.gcRateSearch.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcRateSearch.HeaderText = "City";
            this.gcRateSearch.MinimumWidth = 50;
            this.gcRateSearch.Name = "gcRateSearch";
            this.gcRateSearch.ReadOnly = true;
            this.gcRateSearch.Width = 120;
            // 
            // gcShortCutKeySearch
            //
            this.gcShortCutKeySearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcShortCutKeySearch.DataPropertyName = "Mobile";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.NullValue = null;
            this.gcShortCutKeySearch.DefaultCellStyle = dataGridViewCellStyle47;
            this.gcShortCutKeySearch.HeaderText = "Mobile";
            this.gcShortCutKeySearch.MinimumWidth = 50;
            this.gcShortCutKeySearch.Name = "gcShortCutKeySearch";
            this.gcShortCutKeySearch.ReadOnly = true;
            this.gcShortCutKeySearch.Width = 150;
            // 
            // lblNameSrch
            //
            this.lblNameSrch.AutoSize = true;
            this.lblNameSrch.Location = new System.Drawing.Point(11, 34);
            this.lblNameSrch.Name = "lblNameSrch";
            this.lblNameSrch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSrch.TabIndex = 173;
            this.lblNameSrch.Text = "Name";
            this.lblNameSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // mnuSalesOrder
            //
            this.mnuSalesOrder.Name = "mnuSalesOrder";
            this.mnuSalesOrder.Size = new System.Drawing.Size(221, 22);
            this.mnuSalesOrder.Tag = "29";
            this.mnuSalesOrder.Text = "Sales Order";
            this.mnuSalesOrder.Click += new System.EventHandler(this.mnuSalesOrder_Click_1);
            // 
            // frmMainLiteV
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 762);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.pnlSearchAccount);
            this.Controls.Add(this.mnuLoginInfo);
            this.Controls.Add(this.pnlReminder);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlRateCutAverages);
            this.Controls.Add(this.pnlKarigarIssue);
            this.Controls.Add(this.pnlStockSummary);
            this.Controls.Add(this.pnlTodayUdhars);
            this.Controls.Add(this.pnlAccountSummary);
            this.Controls.Add(this.pnlTodaysJamas);
            this.Controls.Add(this.pnlTodaysSell);
            this.Controls.Add(this.pnlTodayPurchase);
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
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmMainLiteV";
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
            this.contextMenuStrip.ResumeLayout(false);
            this.pnlSubRateCutAverages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgRateCutAverages)).EndInit();
            this.pnlRateCutAverages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayPurchase)).EndInit();
            this.pnlTodayPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaySale)).EndInit();
            this.pnlTodaysSell.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodaysJamas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodaysJamas)).EndInit();
            this.pnlTodaysJamas.ResumeLayout(false);
            this.pnlSubAccountSummary.ResumeLayout(false);
            this.gbRunning.ResumeLayout(false);
            this.gbRunning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccountSummary)).EndInit();
            this.pnlAccountSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTodayUdhars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodayUdhars)).EndInit();
            this.pnlTodayUdhars.ResumeLayout(false);
            this.pnlSubStockSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStockSummary)).EndInit();
            this.pnlStockSummary.ResumeLayout(false);
            this.pnlSubKarigar.ResumeLayout(false);
            this.pnlSubKarigar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKarigarIssueReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarigarIssue)).EndInit();
            this.pnlKarigarIssue.ResumeLayout(false);
            this.pnlSubNotes.ResumeLayout(false);
            this.pnlSubNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNotes)).EndInit();
            this.pnlNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReminder)).EndInit();
            this.pnlReminder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgReminder)).EndInit();
            this.mnuLoginInfo.ResumeLayout(false);
            this.mnuLoginInfo.PerformLayout();
            this.pnlSearchAccount.ResumeLayout(false);
            this.pnlSearchAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClosePnlAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
