using System;
using System.Windows.Forms;
using System.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmMainUltimate
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainUltimate));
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
            lblRunningCashCrDb.TextAlign = ContentAlignment.MiddleRight;

            // 
            // lblRunningFine
            // 
            this.lblRunningFine.AutoSize = true;
            this.lblRunningFine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFine.Location = new System.Drawing.Point(7, 13);
            this.lblRunningFine.Name = "lblRunningFine";
            this.lblRunningFine.Size = new System.Drawing.Size(27, 13);
            this.lblRunningFine.TabIndex = 148;
            this.lblRunningFine.Text = "Net";
            // 
            // lblRunningCash
            // 
            this.lblRunningCash.AutoSize = true;
            this.lblRunningCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningCash.Location = new System.Drawing.Point(7, 34);
            this.lblRunningCash.Name = "lblRunningCash";
            this.lblRunningCash.Size = new System.Drawing.Size(35, 13);
            this.lblRunningCash.TabIndex = 149;
            this.lblRunningCash.Text = "Cash";
            // 
            // lblRunningFineCrDb
            // 
            this.lblRunningFineCrDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningFineCrDb.Location = new System.Drawing.Point(44, 13);
            this.lblRunningFineCrDb.Name = "lblRunningFineCrDb";
            this.lblRunningFineCrDb.Size = new System.Drawing.Size(155, 18);
            this.lblRunningFineCrDb.TabIndex = 150;
            this.lblRunningFineCrDb.Text = "CrDb";
            this.lblRunningFineCrDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRunningFineCrDb.Click += new System.EventHandler(this.lblRunningFineCrDb_Click);
            // 
            // btnAccountPrint
            // 
            this.btnAccountPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountPrint.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountPrint.ForeColor = System.Drawing.Color.White;
            this.btnAccountPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.Reports;
            this.btnAccountPrint.Location = new System.Drawing.Point(311, 90);
            this.btnAccountPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountPrint.Name = "btnAccountPrint";
            this.btnAccountPrint.Size = new System.Drawing.Size(70, 70);
            this.btnAccountPrint.TabIndex = 158;
            this.btnAccountPrint.Tag = "30";
            this.btnAccountPrint.Text = "Print";
            this.btnAccountPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountPrint.UseVisualStyleBackColor = false;
            this.btnAccountPrint.Click += new System.EventHandler(this.btnAccountPrint_Click_1);
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(3, 11);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(57, 23);
            this.lblAccountName.TabIndex = 0;
            this.lblAccountName.Text = "Name";
            // 
            // btnAccountBill
            // 
            this.btnAccountBill.AccessibleRole = System.Windows.Forms.AccessibleRole.None;            
            this.btnAccountBill.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountBill.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountBill.ForeColor = System.Drawing.Color.White;
            this.btnAccountBill.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountBill.Image")));
            this.btnAccountBill.Location = new System.Drawing.Point(6, 90);
            this.btnAccountBill.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountBill.Name = "btnAccountBill";
            this.btnAccountBill.Size = new System.Drawing.Size(70, 70);
            this.btnAccountBill.TabIndex = 12;
            this.btnAccountBill.Tag = "29";
            this.btnAccountBill.Text = "&Sale";
            this.btnAccountBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountBill.UseVisualStyleBackColor = false;
            this.btnAccountBill.Click += new System.EventHandler(this.btnAccountBill_Click);
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(63, 8);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(203, 21);
            this.cmbAccountName.TabIndex = 1;
            this.cmbAccountName.SelectedIndexChanged += new System.EventHandler(this.cmbAccountName_SelectedIndexChanged);
            this.cmbAccountName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAccountName_KeyPress);
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            this.cmbAccountName.Leave += new System.EventHandler(this.cmbAccountName_Leave);
            // 
            // btnAccountUdhar
            // 
            this.btnAccountUdhar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountUdhar.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountUdhar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountUdhar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountUdhar.ForeColor = System.Drawing.Color.White;
            this.btnAccountUdhar.Image = global::FentaNia.LanvaRio.Properties.Resources.Payment2;
            this.btnAccountUdhar.Location = new System.Drawing.Point(68, 90);
            this.btnAccountUdhar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountUdhar.Name = "btnAccountUdhar";
            this.btnAccountUdhar.Size = new System.Drawing.Size(70, 70);
            this.btnAccountUdhar.TabIndex = 12;
            this.btnAccountUdhar.Tag = "17";
            this.btnAccountUdhar.Text = "Udhar";
            this.btnAccountUdhar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountUdhar.UseVisualStyleBackColor = false;
            this.btnAccountUdhar.Click += new System.EventHandler(this.btnAccountPurchase_Click);
            // 
            // btnAccountJama
            // 
            this.btnAccountJama.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountJama.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountJama.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountJama.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountJama.ForeColor = System.Drawing.Color.White;
            this.btnAccountJama.Image = global::FentaNia.LanvaRio.Properties.Resources.receipt;
            this.btnAccountJama.Location = new System.Drawing.Point(131, 90);
            this.btnAccountJama.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountJama.Name = "btnAccountJama";
            this.btnAccountJama.Size = new System.Drawing.Size(70, 70);
            this.btnAccountJama.TabIndex = 12;
            this.btnAccountJama.Tag = "30";
            this.btnAccountJama.Text = "Jama";
            this.btnAccountJama.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountJama.UseVisualStyleBackColor = false;
            this.btnAccountJama.Click += new System.EventHandler(this.btnAccountPurchaseReturn_Click);
            // 
            // btnAccountPurchase
            // 
            this.btnAccountPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnAccountPurchase.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccountPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccountPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountPurchase.ForeColor = System.Drawing.Color.White;
            this.btnAccountPurchase.Image = global::FentaNia.LanvaRio.Properties.Resources.Purchase;
            this.btnAccountPurchase.Location = new System.Drawing.Point(191, 90);
            this.btnAccountPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccountPurchase.Name = "btnAccountPurchase";
            this.btnAccountPurchase.Size = new System.Drawing.Size(70, 70);
            this.btnAccountPurchase.TabIndex = 12;
            this.btnAccountPurchase.Tag = "18";
            this.btnAccountPurchase.Text = "&Purchase";
            this.btnAccountPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccountPurchase.UseVisualStyleBackColor = false;
            this.btnAccountPurchase.Click += new System.EventHandler(this.btnAccountSaleReturn_Click);            
            // 
            // mnuAccountCasting
            // 
            this.mnuAccountCasting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.mnuAccountCasting.Name = "ContextMenuStripAccountSummaryReport";
            this.mnuAccountCasting.Size = new System.Drawing.Size(157, 48);
            this.mnuAccountCasting.Text = "Casting";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem9.Text = "Casting Issue";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem10.Text = "Casting Receipt";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            //
            // pnlSearchAccount
            //
            this.pnlSearchAccount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearchAccount.Controls.Add(this.tabControl1);
            this.pnlSearchAccount.Controls.Add(this.imgClosePnlAccount);
            this.pnlSearchAccount.Controls.Add(this.lblAccountSearch);
            this.pnlSearchAccount.Controls.Add(this.grdAccountSearch);
            this.pnlSearchAccount.Location = new System.Drawing.Point(27, 221);
            this.pnlSearchAccount.Name = "pnlSearchAccount";
            this.pnlSearchAccount.Size = new System.Drawing.Size(764, 442);
            this.pnlSearchAccount.TabIndex = 177;
            this.pnlSearchAccount.Visible = false;

            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(6, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(743, 92);
            this.tabControl1.TabIndex = 184;

            this.tabPage3.Controls.Add(this.txtSearch);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(735, 66);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Search";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(65, 25);
            this.txtSearch.MaxLength = 12;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(275, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Tag = "*";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 175;
            this.label3.Text = "Search";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.tabPage4.Controls.Add(this.lblNameSrch);
            this.tabPage4.Controls.Add(this.txtName);
            this.tabPage4.Controls.Add(this.lblContactPersonSrch);
            this.tabPage4.Controls.Add(this.cmbCity);
            this.tabPage4.Controls.Add(this.txtContact);
            this.tabPage4.Controls.Add(this.lblCitySrch);
            this.tabPage4.Controls.Add(this.lblMobileSrch);
            this.tabPage4.Controls.Add(this.txtMobile);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(735, 66);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Advance Search";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblNameSrch
            // 
            this.lblNameSrch.AutoSize = true;
            this.lblNameSrch.Location = new System.Drawing.Point(11, 12);
            this.lblNameSrch.Name = "lblNameSrch";
            this.lblNameSrch.Size = new System.Drawing.Size(35, 13);
            this.lblNameSrch.TabIndex = 173;
            this.lblNameSrch.Text = "Name";
            this.lblNameSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(133, 8);
            this.txtName.MaxLength = 12;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(275, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "*";
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblContactPersonSrch
            // 
            this.lblContactPersonSrch.AutoSize = true;
            this.lblContactPersonSrch.Location = new System.Drawing.Point(11, 40);
            this.lblContactPersonSrch.Name = "lblContactPersonSrch";
            this.lblContactPersonSrch.Size = new System.Drawing.Size(80, 13);
            this.lblContactPersonSrch.TabIndex = 175;
            this.lblContactPersonSrch.Text = "Contact Person";
            this.lblContactPersonSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCity
            // 
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(509, 37);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(209, 21);
            this.cmbCity.TabIndex = 4;
            this.cmbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(133, 36);
            this.txtContact.MaxLength = 12;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(275, 20);
            this.txtContact.TabIndex = 2;
            this.txtContact.Tag = "*";
            this.txtContact.TextChanged += new System.EventHandler(this.txtContact_TextChanged);
            this.txtContact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtContact.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblCitySrch
            // 
            this.lblCitySrch.AutoSize = true;
            this.lblCitySrch.Location = new System.Drawing.Point(420, 40);
            this.lblCitySrch.Name = "lblCitySrch";
            this.lblCitySrch.Size = new System.Drawing.Size(24, 13);
            this.lblCitySrch.TabIndex = 178;
            this.lblCitySrch.Text = "City";
            this.lblCitySrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMobileSrch
            // 
            this.lblMobileSrch.AutoSize = true;
            this.lblMobileSrch.Location = new System.Drawing.Point(420, 13);
            this.lblMobileSrch.Name = "lblMobileSrch";
            this.lblMobileSrch.Size = new System.Drawing.Size(38, 13);
            this.lblMobileSrch.TabIndex = 177;
            this.lblMobileSrch.Text = "Mobile";
            this.lblMobileSrch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(509, 9);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(209, 20);
            this.txtMobile.TabIndex = 3;
            this.txtMobile.Tag = "*";
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.txtMobile.Leave += new System.EventHandler(this.txtName_Leave);

            
            // 
            // imgClosePnlAccount
            // 
            this.imgClosePnlAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgClosePnlAccount.BackgroundImage")));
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
            // grdAccountSearch
            // 
            this.grdAccountSearch.AllowUserToAddRows = false;
            this.grdAccountSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccountSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.grdAccountSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAccountSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcAccountID,
            this.gcItemNoSearch,
            this.gcItemNameSearch,
            this.gcRateSearch,
            this.gcShortCutKeySearch});
            this.grdAccountSearch.Location = new System.Drawing.Point(8, 120);
            this.grdAccountSearch.MultiSelect = false;
            this.grdAccountSearch.Name = "grdAccountSearch";
            this.grdAccountSearch.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAccountSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.grdAccountSearch.RowHeadersVisible = false;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAccountSearch.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.grdAccountSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAccountSearch.Size = new System.Drawing.Size(743, 315);
            this.grdAccountSearch.TabIndex = 173;
            this.grdAccountSearch.TabStop = false;
            this.grdAccountSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAccountSearch_CellDoubleClick);
            this.grdAccountSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAccountSearch_KeyDown);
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
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.NullValue = null;
            this.gcItemNoSearch.DefaultCellStyle = dataGridViewCellStyle28;
            this.gcItemNoSearch.HeaderText = "Name";
            this.gcItemNoSearch.MinimumWidth = 30;
            this.gcItemNoSearch.Name = "gcItemNoSearch";
            this.gcItemNoSearch.ReadOnly = true;
            // 
            // gcItemNameSearch
            // 
            this.gcItemNameSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemNameSearch.DataPropertyName = "Contact";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcItemNameSearch.DefaultCellStyle = dataGridViewCellStyle29;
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
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.NullValue = null;
            this.gcRateSearch.DefaultCellStyle = dataGridViewCellStyle30;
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
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.NullValue = null;
            this.gcShortCutKeySearch.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcShortCutKeySearch.HeaderText = "Mobile";
            this.gcShortCutKeySearch.MinimumWidth = 50;
            this.gcShortCutKeySearch.Name = "gcShortCutKeySearch";
            this.gcShortCutKeySearch.ReadOnly = true;
            this.gcShortCutKeySearch.Width = 150;
           
           
            // 
            // cmReceiptGridMenu
            // 
            this.cmReceiptGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmDieCutting,
            this.cmWaxPiece,
            this.cmAdvMelting,
            this.cmNachak,
            this.cmCasting,
            this.cmRollPress,
            this.cmSoldering,
            this.cmRen,
            this.cmAcidDrum,
            this.cmNickle,
            this.cmPairingJodi,
            this.cmDiamondFitting,
            this.cmChhol,
            this.cmVibratore,
            this.cmPacking,
            this.cmProcess17,
            this.cmProcess18,
            this.cmProcess19,
            this.cmProcess20,
            this.cmProcess21,
            this.cmProcess22,
            this.cmProcess23,
            this.cmProcess24,
            this.cmProcess25,
            this.cmProcess26,
            this.cmProcess27,
            this.cmProcess28,
            this.cmProcess29,
            this.cmProcess30});
            this.cmReceiptGridMenu.Name = "cmGridMenu";
            this.cmReceiptGridMenu.Size = new System.Drawing.Size(161, 642);
            // 
            // cmDieCutting
            // 
            this.cmDieCutting.Name = "cmDieCutting";
            this.cmDieCutting.Size = new System.Drawing.Size(160, 22);
            this.cmDieCutting.Text = "Die Cutting";
            this.cmDieCutting.Click += new System.EventHandler(this.cmDieCutting_Click);
            // 
            // cmWaxPiece
            // 
            this.cmWaxPiece.Name = "cmWaxPiece";
            this.cmWaxPiece.Size = new System.Drawing.Size(160, 22);
            this.cmWaxPiece.Text = "Wax Piece";
            this.cmWaxPiece.Click += new System.EventHandler(this.cmWaxPiece_Click);
            // 
            // cmAdvMelting
            // 
            this.cmAdvMelting.Name = "cmAdvMelting";
            this.cmAdvMelting.Size = new System.Drawing.Size(160, 22);
            this.cmAdvMelting.Text = "Adv Melting";
            this.cmAdvMelting.Click += new System.EventHandler(this.cmAdvMelting_Click);
            // 
            // cmNachak
            // 
            this.cmNachak.Name = "cmNachak";
            this.cmNachak.Size = new System.Drawing.Size(160, 22);
            this.cmNachak.Text = "Nachak";
            this.cmNachak.Click += new System.EventHandler(this.cmNachak_Click);
            // 
            // cmCasting
            // 
            this.cmCasting.Name = "cmCasting";
            this.cmCasting.Size = new System.Drawing.Size(160, 22);
            this.cmCasting.Text = "Casting";
            this.cmCasting.Click += new System.EventHandler(this.cmCasting_Click_1);
            // 
            // cmRollPress
            // 
            this.cmRollPress.Name = "cmRollPress";
            this.cmRollPress.Size = new System.Drawing.Size(160, 22);
            this.cmRollPress.Text = "Roll Press";
            this.cmRollPress.Click += new System.EventHandler(this.cmRollPress_Click);
            // 
            // cmSoldering
            // 
            this.cmSoldering.Name = "cmSoldering";
            this.cmSoldering.Size = new System.Drawing.Size(160, 22);
            this.cmSoldering.Text = "Soldering";
            this.cmSoldering.Click += new System.EventHandler(this.cmSoldering_Click);
            // 
            // cmRen
            // 
            this.cmRen.Name = "cmRen";
            this.cmRen.Size = new System.Drawing.Size(160, 22);
            this.cmRen.Text = "Lasiyo";
            this.cmRen.Click += new System.EventHandler(this.cmRen_Click_1);
            // 
            // cmAcidDrum
            // 
            this.cmAcidDrum.Name = "cmAcidDrum";
            this.cmAcidDrum.Size = new System.Drawing.Size(160, 22);
            this.cmAcidDrum.Text = "Acid Drum";
            this.cmAcidDrum.Click += new System.EventHandler(this.cmAcidDrum3_Click);
            // 
            // cmNickle
            // 
            this.cmNickle.Name = "cmNickle";
            this.cmNickle.Size = new System.Drawing.Size(160, 22);
            this.cmNickle.Text = "Nickle";
            this.cmNickle.Click += new System.EventHandler(this.cmNickle_Click);
            // 
            // cmPairingJodi
            // 
            this.cmPairingJodi.Name = "cmPairingJodi";
            this.cmPairingJodi.Size = new System.Drawing.Size(160, 22);
            this.cmPairingJodi.Text = "Pairing/Jodi";
            this.cmPairingJodi.Click += new System.EventHandler(this.cmPairingJodi_Click);
            // 
            // cmDiamondFitting
            // 
            this.cmDiamondFitting.Name = "cmDiamondFitting";
            this.cmDiamondFitting.Size = new System.Drawing.Size(160, 22);
            this.cmDiamondFitting.Text = "Diamond Fitting";
            this.cmDiamondFitting.Click += new System.EventHandler(this.cmDiamondFitting_Click);
            // 
            // cmChhol
            // 
            this.cmChhol.Name = "cmChhol";
            this.cmChhol.Size = new System.Drawing.Size(160, 22);
            this.cmChhol.Text = "Chhol";
            this.cmChhol.Click += new System.EventHandler(this.cmChhol_Click);
            // 
            // cmVibratore
            // 
            this.cmVibratore.Name = "cmVibratore";
            this.cmVibratore.Size = new System.Drawing.Size(160, 22);
            this.cmVibratore.Text = "Vibratore";
            this.cmVibratore.Click += new System.EventHandler(this.cmVibratore_Click);
            // 
            // cmPacking
            // 
            this.cmPacking.Name = "cmPacking";
            this.cmPacking.Size = new System.Drawing.Size(160, 22);
            this.cmPacking.Text = "Packing";
            this.cmPacking.Click += new System.EventHandler(this.cmPacking_Click);
            // 
            // cmProcess17
            // 
            this.cmProcess17.Name = "cmProcess17";
            this.cmProcess17.Size = new System.Drawing.Size(160, 22);
            this.cmProcess17.Text = "Process 17";
            this.cmProcess17.Click += new System.EventHandler(this.cmProcess17_Click);
            // 
            // cmProcess18
            // 
            this.cmProcess18.Name = "cmProcess18";
            this.cmProcess18.Size = new System.Drawing.Size(160, 22);
            this.cmProcess18.Text = "Process 18";
            this.cmProcess18.Click += new System.EventHandler(this.cmProcess18_Click);
            // 
            // cmProcess19
            // 
            this.cmProcess19.Name = "cmProcess19";
            this.cmProcess19.Size = new System.Drawing.Size(160, 22);
            this.cmProcess19.Text = "Process 19";
            this.cmProcess19.Click += new System.EventHandler(this.cmProcess19_Click);
            // 
            // cmProcess20
            // 
            this.cmProcess20.Name = "cmProcess20";
            this.cmProcess20.Size = new System.Drawing.Size(160, 22);
            this.cmProcess20.Text = "Process 20";
            this.cmProcess20.Click += new System.EventHandler(this.cmProcess20_Click);
            // 
            // cmProcess21
            // 
            this.cmProcess21.Name = "cmProcess21";
            this.cmProcess21.Size = new System.Drawing.Size(160, 22);
            this.cmProcess21.Text = "Process 21";
            this.cmProcess21.Click += new System.EventHandler(this.cmProcess21_Click);
            // 
            // cmProcess22
            // 
            this.cmProcess22.Name = "cmProcess22";
            this.cmProcess22.Size = new System.Drawing.Size(160, 22);
            this.cmProcess22.Text = "Process 22";
            this.cmProcess22.Click += new System.EventHandler(this.cmProcess22_Click);
            // 
            // cmProcess23
            // 
            this.cmProcess23.Name = "cmProcess23";
            this.cmProcess23.Size = new System.Drawing.Size(160, 22);
            this.cmProcess23.Text = "Process 23";
            this.cmProcess23.Click += new System.EventHandler(this.cmProcess23_Click);
            // 
            // cmProcess24
            // 
            this.cmProcess24.Name = "cmProcess24";
            this.cmProcess24.Size = new System.Drawing.Size(160, 22);
            this.cmProcess24.Text = "Process 24";
            this.cmProcess24.Click += new System.EventHandler(this.cmProcess24_Click);
            // 
            // cmProcess25
            // 
            this.cmProcess25.Name = "cmProcess25";
            this.cmProcess25.Size = new System.Drawing.Size(160, 22);
            this.cmProcess25.Text = "Process 25";
            this.cmProcess25.Click += new System.EventHandler(this.cmProcess25_Click);
            // 
            // cmProcess26
            // 
            this.cmProcess26.Name = "cmProcess26";
            this.cmProcess26.Size = new System.Drawing.Size(160, 22);
            this.cmProcess26.Text = "Process 26";
            this.cmProcess26.Click += new System.EventHandler(this.cmProcess26_Click);
            // 
            // cmProcess27
            // 
            this.cmProcess27.Name = "cmProcess27";
            this.cmProcess27.Size = new System.Drawing.Size(160, 22);
            this.cmProcess27.Text = "Process 27";
            this.cmProcess27.Click += new System.EventHandler(this.cmProcess27_Click);
            // 
            // cmProcess28
            // 
            this.cmProcess28.Name = "cmProcess28";
            this.cmProcess28.Size = new System.Drawing.Size(160, 22);
            this.cmProcess28.Text = "Process 28";
            this.cmProcess28.Click += new System.EventHandler(this.cmProcess28_Click);
            // 
            // cmProcess29
            // 
            this.cmProcess29.Name = "cmProcess29";
            this.cmProcess29.Size = new System.Drawing.Size(160, 22);
            this.cmProcess29.Text = "Process 29";
            this.cmProcess29.Click += new System.EventHandler(this.cmProcess29_Click);
            // 
            // cmProcess30
            // 
            this.cmProcess30.Name = "cmProcess30";
            this.cmProcess30.Size = new System.Drawing.Size(160, 22);
            this.cmProcess30.Text = "Process 30";
            this.cmProcess30.Click += new System.EventHandler(this.cmProcess30_Click);
            // 
            // pnlTodayUdhars
            // 
            this.pnlTodayUdhars.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTodayUdhars.Controls.Add(this.grdTodaysUdhar);
            this.pnlTodayUdhars.Controls.Add(this.imgTodaysUdhar);
            this.pnlTodayUdhars.Controls.Add(this.lblTodaysUdhar);
            this.pnlTodayUdhars.Location = new System.Drawing.Point(351, 301);
            this.pnlTodayUdhars.Name = "pnlTodayUdhars";
            this.pnlTodayUdhars.Size = new System.Drawing.Size(342, 162);
            this.pnlTodayUdhars.TabIndex = 182;
            this.pnlTodayUdhars.Tag = "18";
            this.pnlTodayUdhars.Visible = false;
            // 
            // grdTodaysUdhar
            // 
            this.grdTodaysUdhar.AllowUserToAddRows = false;
            this.grdTodaysUdhar.AllowUserToDeleteRows = false;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdTodaysUdhar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.grdTodaysUdhar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysUdhar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.grdTodaysUdhar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTodaysUdhar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPaymentPrint,
            this.gcPaymentRecID,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTodaysUdhar.DefaultCellStyle = dataGridViewCellStyle34;
            this.grdTodaysUdhar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTodaysUdhar.EnableHeadersVisualStyles = false;
            this.grdTodaysUdhar.Location = new System.Drawing.Point(0, 20);
            this.grdTodaysUdhar.Name = "grdTodaysUdhar";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTodaysUdhar.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdTodaysUdhar.RowHeadersVisible = false;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTodaysUdhar.RowsDefaultCellStyle = dataGridViewCellStyle36;
            this.grdTodaysUdhar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTodaysUdhar.Size = new System.Drawing.Size(341, 140);
            this.grdTodaysUdhar.TabIndex = 83;
            this.grdTodaysUdhar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTodaysUdhar_CellDoubleClick);
            // 
            // gcPaymentPrint
            // 
            this.gcPaymentPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPaymentPrint.HeaderText = "";
            this.gcPaymentPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPaymentPrint.Name = "gcPaymentPrint";
            this.gcPaymentPrint.Width = 25;
            // 
            // gcPaymentRecID
            // 
            this.gcPaymentRecID.DataPropertyName = "RecID";
            this.gcPaymentRecID.HeaderText = "RecID";
            this.gcPaymentRecID.Name = "gcPaymentRecID";
            this.gcPaymentRecID.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "No";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn3.HeaderText = "No";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 30;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Name";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewTextBoxColumn4.HeaderText = "Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Fine";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridViewTextBoxColumn5.FillWeight = 60F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Fine";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Amount";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn6.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Particular";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn7.HeaderText = "Particular";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // imgTodaysUdhar
            // 
            this.imgTodaysUdhar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgTodaysUdhar.BackgroundImage")));
            this.imgTodaysUdhar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgTodaysUdhar.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgTodaysUdhar.Location = new System.Drawing.Point(320, 0);
            this.imgTodaysUdhar.Margin = new System.Windows.Forms.Padding(0);
            this.imgTodaysUdhar.Name = "imgTodaysUdhar";
            this.imgTodaysUdhar.Size = new System.Drawing.Size(23, 19);
            this.imgTodaysUdhar.TabIndex = 58;
            this.imgTodaysUdhar.TabStop = false;
            this.imgTodaysUdhar.Click += new System.EventHandler(this.imgTodayUdhars_Click);
            // 
            // lblTodaysUdhar
            // 
            this.lblTodaysUdhar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodaysUdhar.ForeColor = System.Drawing.Color.White;
            this.lblTodaysUdhar.Image = ((System.Drawing.Image)(resources.GetObject("lblTodaysUdhar.Image")));
            this.lblTodaysUdhar.Location = new System.Drawing.Point(0, 0);
            this.lblTodaysUdhar.Name = "lblTodaysUdhar";
            this.lblTodaysUdhar.Size = new System.Drawing.Size(345, 20);
            this.lblTodaysUdhar.TabIndex = 64;
            this.lblTodaysUdhar.Text = "Today\'s Udhars";
            this.lblTodaysUdhar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdProcessIssue
            // 
            this.grdProcessIssue.AllowUserToAddRows = false;
            this.grdProcessIssue.AllowUserToDeleteRows = false;

            this.grdProcessIssue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcessIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.grdProcessIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcessIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcICheckItem,
            this.dataGridViewTextBoxColumn38,
            this.gcIDate,
            this.gcIProcessTypeID,
            this.gcIssueTypeID,
            this.gcISID,
            this.gcIssueTypeName,
            this.gcIItemID,
            this.gcIItemName,
            this.gcIGross,
            this.gcILess,
            this.gcILessString,
            this.gcINet,
            this.gcIPcs,
            this.gcICostUnitID,
            this.gcCostUnit,
            this.gcAmountI,
            this.gcOrderDetails,
            this.gcINote,
            this.gcCPG,
            this.gcICatID,
            this.gcStockValue,
            this.gcStockMUID,
            this.gcIsActive});
            this.grdProcessIssue.Location = new System.Drawing.Point(166, 59);
            this.grdProcessIssue.Name = "grdProcessIssue";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcessIssue.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.grdProcessIssue.RowHeadersVisible = false;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.grdProcessIssue.RowsDefaultCellStyle = dataGridViewCellStyle44;
            this.grdProcessIssue.Size = new System.Drawing.Size(258, 205);
            this.grdProcessIssue.TabIndex = 1;
            // 
            // gcICheckItem
            // 
            this.gcICheckItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcICheckItem.DataPropertyName = "IsActive";
            this.gcICheckItem.HeaderText = "";
            this.gcICheckItem.Name = "gcICheckItem";
            this.gcICheckItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcICheckItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcICheckItem.Width = 25;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "ISID";
            this.dataGridViewTextBoxColumn38.HeaderText = "";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.Visible = false;
            // 
            // gcIDate
            // 
            this.gcIDate.DataPropertyName = "IRDate";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.Format = "dd/MM/yyyy";
            this.gcIDate.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcIDate.HeaderText = "Date";
            this.gcIDate.Name = "gcIDate";
            this.gcIDate.Width = 85;
            // 
            // gcIProcessTypeID
            // 
            this.gcIProcessTypeID.DataPropertyName = "ProcessTypeID";
            this.gcIProcessTypeID.HeaderText = "ProcessTypeID";
            this.gcIProcessTypeID.Name = "gcIProcessTypeID";
            this.gcIProcessTypeID.Visible = false;
            // 
            // gcIssueTypeID
            // 
            this.gcIssueTypeID.DataPropertyName = "IssueTypeID";
            this.gcIssueTypeID.HeaderText = "IssueTypeID";
            this.gcIssueTypeID.Name = "gcIssueTypeID";
            this.gcIssueTypeID.Visible = false;
            this.gcIssueTypeID.Width = 40;
            // 
            // gcISID
            // 
            this.gcISID.DataPropertyName = "ISID";
            this.gcISID.HeaderText = "ISID";
            this.gcISID.Name = "gcISID";
            this.gcISID.Visible = false;
            // 
            // gcIssueTypeName
            // 
            this.gcIssueTypeName.DataPropertyName = "IssueTypeName";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcIssueTypeName.DefaultCellStyle = dataGridViewCellStyle46;
            this.gcIssueTypeName.HeaderText = "Type";
            this.gcIssueTypeName.Name = "gcIssueTypeName";
            // 
            // gcIItemID
            // 
            this.gcIItemID.DataPropertyName = "ItemID";
            this.gcIItemID.HeaderText = "ItemID";
            this.gcIItemID.Name = "gcIItemID";
            this.gcIItemID.Visible = false;
            // 
            // gcIItemName
            // 
            this.gcIItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcIItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcIItemName.DefaultCellStyle = dataGridViewCellStyle47;
            this.gcIItemName.HeaderText = "Item Name";
            this.gcIItemName.Name = "gcIItemName";
            // 
            // gcIGross
            // 
            this.gcIGross.DataPropertyName = "Gross";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcIGross.DefaultCellStyle = dataGridViewCellStyle48;
            this.gcIGross.HeaderText = "Gross";
            this.gcIGross.Name = "gcIGross";
            this.gcIGross.Width = 60;
            // 
            // gcILess
            // 
            this.gcILess.DataPropertyName = "Less";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcILess.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcILess.HeaderText = "Less";
            this.gcILess.Name = "gcILess";
            this.gcILess.Width = 60;
            // 
            // gcILessString
            // 
            this.gcILessString.DataPropertyName = "LessString";
            this.gcILessString.HeaderText = "LessString";
            this.gcILessString.Name = "gcILessString";
            this.gcILessString.Visible = false;
            // 
            // gcINet
            // 
            this.gcINet.DataPropertyName = "Net";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcINet.DefaultCellStyle = dataGridViewCellStyle50;
            this.gcINet.HeaderText = "Net";
            this.gcINet.Name = "gcINet";
            this.gcINet.Visible = false;
            this.gcINet.Width = 60;
            // 
            // gcIPcs
            // 
            this.gcIPcs.DataPropertyName = "Pcs";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcIPcs.DefaultCellStyle = dataGridViewCellStyle51;
            this.gcIPcs.HeaderText = "Pcs";
            this.gcIPcs.Name = "gcIPcs";
            this.gcIPcs.Width = 50;
            // 
            // gcICostUnitID
            // 
            this.gcICostUnitID.DataPropertyName = "CostUnitID";
            this.gcICostUnitID.HeaderText = "CostUnitID";
            this.gcICostUnitID.Name = "gcICostUnitID";
            this.gcICostUnitID.Visible = false;
            // 
            // gcCostUnit
            // 
            this.gcCostUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCostUnit.DataPropertyName = "CostUnit";
            this.gcCostUnit.HeaderText = "Unit";
            this.gcCostUnit.Name = "gcCostUnit";
            this.gcCostUnit.Width = 60;
            // 
            // gcAmountI
            // 
            this.gcAmountI.DataPropertyName = "Amount";
            this.gcAmountI.HeaderText = "Amount";
            this.gcAmountI.Name = "gcAmountI";
            this.gcAmountI.Visible = false;
            // 
            // gcOrderDetails
            // 
            this.gcOrderDetails.DataPropertyName = "OrderDetails";
            this.gcOrderDetails.HeaderText = "OrderDetails";
            this.gcOrderDetails.Name = "gcOrderDetails";
            this.gcOrderDetails.Visible = false;
            // 
            // gcINote
            // 
            this.gcINote.DataPropertyName = "Note";
            this.gcINote.HeaderText = "Note";
            this.gcINote.Name = "gcINote";
            // 
            // gcCPG
            // 
            this.gcCPG.DataPropertyName = "CPG";
            this.gcCPG.HeaderText = "CPG";
            this.gcCPG.Name = "gcCPG";
            this.gcCPG.Visible = false;
            // 
            // gcICatID
            // 
            this.gcICatID.DataPropertyName = "CatID";
            this.gcICatID.HeaderText = "CatID";
            this.gcICatID.Name = "gcICatID";
            this.gcICatID.Visible = false;
            // 
            // gcStockValue
            // 
            this.gcStockValue.DataPropertyName = "StockValue";
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.Visible = false;
            // 
            // gcStockMUID
            // 
            this.gcStockMUID.DataPropertyName = "StockMUID";
            this.gcStockMUID.HeaderText = "StockMUID";
            this.gcStockMUID.Name = "gcStockMUID";
            this.gcStockMUID.Visible = false;
            // 
            // gcIsActive
            // 
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.HeaderText = "IsActive";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.Visible = false;
			
            // 
            // lblHome
            // 
            this.lblHome.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHome.Location = new System.Drawing.Point(1, 3);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(158, 25);
            this.lblHome.TabIndex = 152;
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHome.Click += new System.EventHandler(this.lblHome_Click);
            // 
            // lblCanIssue
            // 
            this.lblCanIssue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCanIssue.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblCanIssue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCanIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCanIssue.ForeColor = System.Drawing.Color.Black;
            this.lblCanIssue.Location = new System.Drawing.Point(166, 2);
            this.lblCanIssue.Name = "lblCanIssue";
            this.lblCanIssue.Size = new System.Drawing.Size(258, 27);
            this.lblCanIssue.TabIndex = 153;
            this.lblCanIssue.Text = "Can Issue";
            this.lblCanIssue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCanReceipt
            // 
            this.lblCanReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCanReceipt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCanReceipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCanReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCanReceipt.ForeColor = System.Drawing.Color.Black;
            this.lblCanReceipt.Location = new System.Drawing.Point(166, 268);
            this.lblCanReceipt.Name = "lblCanReceipt";
            this.lblCanReceipt.Size = new System.Drawing.Size(258, 25);
            this.lblCanReceipt.TabIndex = 155;
            this.lblCanReceipt.Tag = "*";
            this.lblCanReceipt.Text = "Can Receipt";
            this.lblCanReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbItemSearch
            // 
            this.cmbItemSearch.FormattingEnabled = true;
            this.cmbItemSearch.Location = new System.Drawing.Point(371, 32);
            this.cmbItemSearch.Name = "cmbItemSearch";
            this.cmbItemSearch.Size = new System.Drawing.Size(165, 21);
            this.cmbItemSearch.TabIndex = 240;
            this.cmbItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemSearch_KeyUp);
            this.cmbItemSearch.Leave += new System.EventHandler(this.cmbItemSearch_Leave);
            // 
            // cmbKarigarReceipt
            // 
            this.cmbKarigarReceipt.FormattingEnabled = true;
            this.cmbKarigarReceipt.Location = new System.Drawing.Point(269, 298);
            this.cmbKarigarReceipt.Name = "cmbKarigarReceipt";
            this.cmbKarigarReceipt.Size = new System.Drawing.Size(282, 21);
            this.cmbKarigarReceipt.TabIndex = 248;
            this.cmbKarigarReceipt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbKarigarReceipt_KeyUp);
            this.cmbKarigarReceipt.Leave += new System.EventHandler(this.cmbKarigarReceipt_Leave);
            // 
            // lblKarigarReceipt
            // 
            this.lblKarigarReceipt.AutoSize = true;
            this.lblKarigarReceipt.Location = new System.Drawing.Point(186, 300);
            this.lblKarigarReceipt.Name = "lblKarigarReceipt";
            this.lblKarigarReceipt.Size = new System.Drawing.Size(40, 13);
            this.lblKarigarReceipt.TabIndex = 245;
            this.lblKarigarReceipt.Text = "Karigar";
            // 
            // btnIssueItem
            // 
            this.btnIssueItem.Location = new System.Drawing.Point(934, 31);
            this.btnIssueItem.Name = "btnIssueItem";
            this.btnIssueItem.Size = new System.Drawing.Size(158, 25);
            this.btnIssueItem.TabIndex = 242;
            this.btnIssueItem.Tag = "*";
            this.btnIssueItem.Text = "Issue Selected Item";
            this.btnIssueItem.UseVisualStyleBackColor = true;
            this.btnIssueItem.Click += new System.EventHandler(this.btnIssueItem_Click);
            // 
            // cmbKarigarIssue
            // 
            this.cmbKarigarIssue.FormattingEnabled = true;
            this.cmbKarigarIssue.Location = new System.Drawing.Point(671, 32);
            this.cmbKarigarIssue.Name = "cmbKarigarIssue";
            this.cmbKarigarIssue.Size = new System.Drawing.Size(250, 21);
            this.cmbKarigarIssue.TabIndex = 241;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(598, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 251;
            this.label1.Text = "Karigar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 253;
            this.label2.Text = "Item";
            // 
            // grdProcessReturn
            // 
            this.grdProcessReturn.AllowUserToAddRows = false;
            this.grdProcessReturn.AllowUserToDeleteRows = false;
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdProcessReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle52;
            this.grdProcessReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcessReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.grdProcessReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcRPrint,
            this.gcRDate,
            this.gcRProcessID,
            this.gcRRefID,
            this.gcRProcessTypeID,
            this.gcRProcess,
            this.gcRProcessNo,
            this.gcRKarigarID,
            this.gcRKarigar,
            this.gcRWeight,
            this.gcRTotalRetWt,
            this.gcRTotalWtDiff});
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProcessReturn.DefaultCellStyle = dataGridViewCellStyle54;
            this.grdProcessReturn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdProcessReturn.EnableHeadersVisualStyles = false;
            this.grdProcessReturn.Location = new System.Drawing.Point(166, 324);
            this.grdProcessReturn.Name = "grdProcessReturn";
            this.grdProcessReturn.ReadOnly = true;
            
        }
    }
}
