namespace FentaNia.LanvaRio
{
    public partial class frmMainCasting
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.grdAccountSearch.RowHeadersVisible = false;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAccountSearch.RowsDefaultCellStyle = dataGridViewCellStyle20;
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.NullValue = null;
            this.gcItemNoSearch.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcItemNoSearch.HeaderText = "Name";
            this.gcItemNoSearch.MinimumWidth = 30;
            this.gcItemNoSearch.Name = "gcItemNoSearch";
            this.gcItemNoSearch.ReadOnly = true;
            // 
            // gcItemNameSearch
            // 
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNameSearch.DataPropertyName = "Contact";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle22;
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
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.NullValue = null;
            this.gcRateSearch.DefaultCellStyle = dataGridViewCellStyle23;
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
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.NullValue = null;
            this.gcShortCutKeySearch.DefaultCellStyle = dataGridViewCellStyle24;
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
            // mnuJobWork
            // 
            this.mnuJobWork.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem7});
            this.mnuJobWork.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuJobWork.Size = new System.Drawing.Size(116, 48);
            this.mnuJobWork.Text = "Job Work";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem1.Text = "Karigar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem7.Text = "Melting";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // mnuKarigarCasting
            // 
            this.mnuKarigarCasting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.mnuKarigarCasting.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuKarigarCasting.Size = new System.Drawing.Size(157, 48);
            this.mnuKarigarCasting.Text = "Casting";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem5.Text = "Casting Issue";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem6.Text = "Casting Receipt";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // mnuAccountCasting
            // 
            this.mnuAccountCasting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.mnuAccountCasting.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuAccountCasting.Size = new System.Drawing.Size(157, 48);
            this.mnuAccountCasting.Text = "Casting";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem8.Text = "Casting Issue";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem9.Text = "Casting Receipt";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // frmMainCasting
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
            this.Name = "frmMainCasting";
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
            this.mnuJobWork.ResumeLayout(false);
            this.mnuKarigarCasting.ResumeLayout(false);
            this.mnuAccountCasting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public System.Windows.Forms.DataGridViewTextBoxColumn gcAccountID;
        public System.Windows.Forms.DataGridViewTextBoxColumn gcItemNoSearch;
        public System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameSearch;
        public System.Windows.Forms.DataGridViewTextBoxColumn gcRateSearch;
        public System.Windows.Forms.DataGridViewTextBoxColumn gcShortCutKeySearch;
    }
}
