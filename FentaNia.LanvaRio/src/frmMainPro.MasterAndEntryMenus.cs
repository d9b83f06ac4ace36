/*
 * Configures controls declared elsewhere in the partial class; the reminder popup starts hidden,
 * and its grid can be edited only from code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : Form
    {
        /// <summary>
        /// Menu items can share a Tag value, e.g. "22" on Sale, Sales Invoice, Travelling Invoice
        /// and Sale With Weight.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainPro));
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();

            gcAge45.HeaderText = "Bal>45";
            gcAge45.Name = "gcAge45";
            gcAge45.SortMode = DataGridViewColumnSortMode.NotSortable;
            gcAge45.Width = 80;
            // 
            // gcCBal
            // 
            gcCBal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gcCBal.DataPropertyName = "CBal";
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            gcCBal.DefaultCellStyle = dataGridViewCellStyle31;
            gcCBal.HeaderText = "C.Bal";
            gcCBal.Name = "gcCBal";
            gcCBal.SortMode = DataGridViewColumnSortMode.NotSortable;
            gcCBal.Width = 80;

            imgDueList.BackgroundImage = resources.GetObject("imgDueList.BackgroundImage") as System.Drawing.Image;
            imgDueList.BackgroundImageLayout = ImageLayout.Center;
            imgDueList.Image = resources.GetObject("imgDueList.Image") as System.Drawing.Image;
            imgDueList.Location = new System.Drawing.Point(320, 0);
            imgDueList.Margin = new System.Windows.Forms.Padding(0);
            imgDueList.Name = "imgDueList";
            imgDueList.Size = new System.Drawing.Size(23, 19);
            imgDueList.TabIndex = 58;
            imgDueList.TabStop = false;
            imgDueList.Click += new EventHandler(imgDueList_Click);
   
            lblDueList.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDueList.ForeColor = System.Drawing.Color.White;
            lblDueList.Image = resources.GetObject("lblDueList.Image") as System.Drawing.Image;
            lblDueList.Location = new System.Drawing.Point(0, 0);
            lblDueList.Name = "lblDueList";
            lblDueList.Size = new System.Drawing.Size(345, 20);
            lblDueList.TabIndex = 64;
            lblDueList.Text = "Age Wise Due List";
            lblDueList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          
            pnlKarigarReminderPopup.BorderStyle = BorderStyle.FixedSingle;
            pnlKarigarReminderPopup.Controls.Add(this.imgKarigarReminderPopup);
            pnlKarigarReminderPopup.Controls.Add(this.panel2);
            pnlKarigarReminderPopup.Controls.Add(this.lblKarigarReminder);
            pnlKarigarReminderPopup.Location = new System.Drawing.Point(166, 383);
            pnlKarigarReminderPopup.Name = "pnlKarigarReminderPopup";
            pnlKarigarReminderPopup.Size = new System.Drawing.Size(531, 324);
            pnlKarigarReminderPopup.TabIndex = 175;
            pnlKarigarReminderPopup.Tag = "4";
            pnlKarigarReminderPopup.Visible = false;

            imgKarigarReminderPopup.BackgroundImage = resources.GetObject("imgKarigarReminderPopup.BackgroundImage") as System.Drawing.Image;
            imgKarigarReminderPopup.BackgroundImageLayout = ImageLayout.Center;
            imgKarigarReminderPopup.Image = resources.GetObject("imgKarigarReminderPopup.Image") as System.Drawing.Image;
            imgKarigarReminderPopup.Location = new System.Drawing.Point(506, 0);
            imgKarigarReminderPopup.Margin = new System.Windows.Forms.Padding(0);
            imgKarigarReminderPopup.Name = "imgKarigarReminderPopup";
            imgKarigarReminderPopup.Size = new System.Drawing.Size(23, 19);
            imgKarigarReminderPopup.TabIndex = 58;
            imgKarigarReminderPopup.TabStop = false;
            imgKarigarReminderPopup.Click += new System.EventHandler(imgKarigarReminderPopup_Click);

            panel2.AccessibleRole = AccessibleRole.ScrollBar;
            panel2.Controls.Add(this.grdKarigarReminder);
            panel2.Location = new System.Drawing.Point(1, 22);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(524, 298);
            panel2.TabIndex = 136;

            grdKarigarReminder.AllowUserToAddRows = false;
            grdKarigarReminder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle50.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = SystemColors.HighlightText;
            grdKarigarReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle50;
            grdKarigarReminder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.FromArgb(230, 235, 238);
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle51.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle51.WrapMode = DataGridViewTriState.True;
            grdKarigarReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle51;
            grdKarigarReminder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdKarigarReminder.Columns.AddRange(new DataGridViewColumn[] {
            gcPReminderAddNew,
            gcPReminderIDNew,
            gcPReminderCustIDNew,
            gcPReminderDateNew,
            gcPReminderNameNew,
            gcPReminderReminderNew,
            gcPReftypeNew});
            dataGridViewCellStyle52.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = SystemColors.Window;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle52.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle52.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = DataGridViewTriState.False;
            grdKarigarReminder.DefaultCellStyle = dataGridViewCellStyle52;
            grdKarigarReminder.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdKarigarReminder.EnableHeadersVisualStyles = false;
            grdKarigarReminder.Location = new System.Drawing.Point(5, 11);
            grdKarigarReminder.Name = "grdKarigarReminder";
            dataGridViewCellStyle53.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = SystemColors.Control;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle53.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = DataGridViewTriState.True;
            grdKarigarReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle53;
            grdKarigarReminder.RowHeadersVisible = false;
            grdKarigarReminder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdKarigarReminder.Size = new System.Drawing.Size(517, 278);
            grdKarigarReminder.TabIndex = 239;
            grdKarigarReminder.CellContentClick += new DataGridViewCellEventHandler(grdKarigarReminder_CellContentClick);
            //
            // Reminder Popup
            //
            gcPReminderAddNew.HeaderText = "";
            gcPReminderAddNew.Image = resources.GetObject("gcPReminderAddNew.Image") as System.Drawing.Image;
            gcPReminderAddNew.Name = "gcPReminderAddNew";
            gcPReminderAddNew.ToolTipText = "Add Reminder";
            gcPReminderAddNew.Width = 25;
            // 
            // gcPReminderIDNew
            // 
            gcPReminderIDNew.DataPropertyName = "RemID";
            gcPReminderIDNew.HeaderText = "ReminderID";
            gcPReminderIDNew.Name = "gcPReminderIDNew";
            gcPReminderIDNew.Visible = false;
            // 
            // gcPReminderCustIDNew
            // 
            gcPReminderCustIDNew.DataPropertyName = "CustID";
            gcPReminderCustIDNew.HeaderText = "CustID";
            gcPReminderCustIDNew.Name = "gcPReminderCustIDNew";
            gcPReminderCustIDNew.Visible = false;
            // 
            // gcPReminderDateNew
            // 
            gcPReminderDateNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gcPReminderDateNew.DataPropertyName = "Date";
            dataGridViewCellStyle54.Format = "dd/MM/yyyy";
            dataGridViewCellStyle54.NullValue = null;
            gcPReminderDateNew.DefaultCellStyle = dataGridViewCellStyle54;
            gcPReminderDateNew.HeaderText = "Date";
            gcPReminderDateNew.Name = "gcPReminderDateNew";
            gcPReminderDateNew.Width = 85;
            // 
            // gcPReminderNameNew
            // 
            gcPReminderNameNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gcPReminderNameNew.DataPropertyName = "Name";
            gcPReminderNameNew.HeaderText = "Name";
            gcPReminderNameNew.Name = "gcPReminderNameNew";
            gcPReminderNameNew.Width = 108;
            // 
            // gcPReminderReminderNew
            // 
            gcPReminderReminderNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gcPReminderReminderNew.DataPropertyName = "Reminder";
            gcPReminderReminderNew.HeaderText = "Reminder";
            gcPReminderReminderNew.Name = "gcPReminderReminderNew";
            // 
            // gcPReftypeNew
            // 
            gcPReftypeNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gcPReftypeNew.DataPropertyName = "RefType";
            gcPReftypeNew.HeaderText = "gcPReftype";
            gcPReftypeNew.Name = "gcPReftypeNew";
            gcPReftypeNew.Visible = false;

            lblKarigarReminder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblKarigarReminder.ForeColor = System.Drawing.Color.White;
            lblKarigarReminder.Image = resources.GetObject("lblKarigarReminder.Image") as System.Drawing.Image;
            lblKarigarReminder.Location = new System.Drawing.Point(0, 0);
            lblKarigarReminder.Name = "lblKarigarReminder";
            lblKarigarReminder.Size = new System.Drawing.Size(529, 20);
            lblKarigarReminder.TabIndex = 64;
            lblKarigarReminder.Text = "Karigar Reminder";
            lblKarigarReminder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(32, 19);

            dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = resources.GetObject("dataGridViewImageColumn1.Image") as System.Drawing.Image;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn1.ToolTipText = "Add Reminder";
            dataGridViewImageColumn1.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewImageColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn2.HeaderText = "";
            dataGridViewImageColumn2.Image = resources.GetObject("dataGridViewImageColumn2.Image") as System.Drawing.Image;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            dataGridViewImageColumn2.ReadOnly = true;
            dataGridViewImageColumn2.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn2.ToolTipText = "Add Reminder";
            dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewImageColumn3
            // 
            dataGridViewImageColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn3.FillWeight = 20F;
            dataGridViewImageColumn3.HeaderText = "";
            dataGridViewImageColumn3.Image = resources.GetObject("dataGridViewImageColumn3.Image") as System.Drawing.Image;
            dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            dataGridViewImageColumn3.ReadOnly = true;
            dataGridViewImageColumn3.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn3.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn3.Visible = false;
            dataGridViewImageColumn3.Width = 25;
            // 
            // dataGridViewImageColumn4
            // 
            dataGridViewImageColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn4.FillWeight = 20F;
            dataGridViewImageColumn4.HeaderText = "";
            dataGridViewImageColumn4.Image = resources.GetObject("dataGridViewImageColumn4.Image") as System.Drawing.Image;
            dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            dataGridViewImageColumn4.Resizable = DataGridViewTriState.False;
            dataGridViewImageColumn4.ToolTipText = "Add Reminder";
            dataGridViewImageColumn4.Visible = false;
            dataGridViewImageColumn4.Width = 25;
            // 
            // dataGridViewImageColumn5
            // 
            dataGridViewImageColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn5.HeaderText = "";
            dataGridViewImageColumn5.Image = resources.GetObject("dataGridViewImageColumn5.Image") as System.Drawing.Image;
            dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            dataGridViewImageColumn5.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn5.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn5.Visible = false;
            dataGridViewImageColumn5.Width = 25;
            // 
            // dataGridViewImageColumn6
            // 
            dataGridViewImageColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn6.HeaderText = "";
            dataGridViewImageColumn6.Image = resources.GetObject("dataGridViewImageColumn6.Image") as System.Drawing.Image;
            dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            dataGridViewImageColumn6.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn6.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn6.ToolTipText = "Add Reminder";
            dataGridViewImageColumn6.Width = 25;
            // 
            // dataGridViewImageColumn7
            // 
            dataGridViewImageColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn7.HeaderText = "";
            dataGridViewImageColumn7.Image = resources.GetObject("dataGridViewImageColumn7.Image") as System.Drawing.Image;
            dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            dataGridViewImageColumn7.Width = 25;
            // 
            // dataGridViewImageColumn8
            // 
            dataGridViewImageColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn8.HeaderText = "";
            dataGridViewImageColumn8.Image = resources.GetObject("dataGridViewImageColumn8.Image") as System.Drawing.Image;
            dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            dataGridViewImageColumn8.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn8.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn8.ToolTipText = "Add Reminder";
            dataGridViewImageColumn8.Width = 25;
            // 
            // dataGridViewImageColumn9
            // 
            dataGridViewImageColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn9.HeaderText = "";
            dataGridViewImageColumn9.Image = resources.GetObject("dataGridViewImageColumn9.Image") as System.Drawing.Image;
            dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            dataGridViewImageColumn9.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn9.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn9.Width = 25;
            // 
            // dataGridViewImageColumn10
            // 
            dataGridViewImageColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn10.HeaderText = "";
            dataGridViewImageColumn10.Image = resources.GetObject("dataGridViewImageColumn10.Image") as System.Drawing.Image;
            dataGridViewImageColumn10.Name = "dataGridViewImageColumn10";
            dataGridViewImageColumn10.ToolTipText = "Add Reminder";
            dataGridViewImageColumn10.Width = 25;
            // 
            // dataGridViewImageColumn11
            // 
            dataGridViewImageColumn11.HeaderText = "";
            dataGridViewImageColumn11.Image = resources.GetObject("dataGridViewImageColumn11.Image") as System.Drawing.Image;
            dataGridViewImageColumn11.Name = "dataGridViewImageColumn11";
            dataGridViewImageColumn11.ToolTipText = "Add Reminder";
            dataGridViewImageColumn11.Width = 25;
            // 
            // dataGridViewImageColumn12
            // 
            dataGridViewImageColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn12.HeaderText = "";
            dataGridViewImageColumn12.Image = resources.GetObject("dataGridViewImageColumn12.Image") as System.Drawing.Image;
            dataGridViewImageColumn12.Name = "dataGridViewImageColumn12";
            dataGridViewImageColumn12.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn12.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn12.Width = 25;
            // 
            // dataGridViewImageColumn13
            // 
            dataGridViewImageColumn13.HeaderText = "";
            dataGridViewImageColumn13.Image = resources.GetObject("dataGridViewImageColumn13.Image") as System.Drawing.Image;
            dataGridViewImageColumn13.Name = "dataGridViewImageColumn13";
            dataGridViewImageColumn13.ToolTipText = "Add Reminder";
            dataGridViewImageColumn13.Width = 25;
           // mnuProductDetail
            // 
            mnuProductDetail.AutoSize = false;
            mnuProductDetail.BackgroundImage = resources.GetObject("mnuProductDetail.BackgroundImage") as System.Drawing.Image;
            mnuProductDetail.BackgroundImageLayout = ImageLayout.Stretch;
            mnuProductDetail.Dock = DockStyle.None;
            mnuProductDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mnuProductDetail.Items.AddRange(new ToolStripItem[] {
            mnuCompCode});
            mnuProductDetail.Location = new System.Drawing.Point(1033, 698);
            mnuProductDetail.Name = "mnuProductDetail";
            mnuProductDetail.Padding = new Padding(6, 0, 0, 0);
            mnuProductDetail.RightToLeft = RightToLeft.Yes;
            mnuProductDetail.Size = new System.Drawing.Size(275, 24);
            mnuProductDetail.Stretch = false;
            mnuProductDetail.TabIndex = 185;
            mnuProductDetail.Text = "Main Menu";
            // 
            // mnuCompCode
            // 
            this.mnuCompCode.Name = "mnuCompCode";
            this.mnuCompCode.Size = new System.Drawing.Size(130, 24);
            this.mnuCompCode.Text = "Company Code";
            
            // mnuMainMenu
            // 
            mnuMainMenu.AutoSize = false;
            mnuMainMenu.BackgroundImage = resources.GetObject("mnuMainMenu.BackgroundImage") as System.Drawing.Image;
            mnuMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            mnuMainMenu.Dock = DockStyle.None;
            mnuMainMenu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mnuMainMenu.Items.AddRange(new ToolStripItem[] {
            mnuMaster,
            mnuInward,
            mnuOutward,
            mnuAccount,
            mnuReport,
            mnuUtility,
            mnuSettings,
            catalogToolStripMenuItem});
            mnuMainMenu.Location = new System.Drawing.Point(2, 100);
            mnuMainMenu.Name = "mnuMainMenu";
            mnuMainMenu.Padding = new Padding(6, 0, 0, 0);
            mnuMainMenu.Size = new System.Drawing.Size(888, 24);
            mnuMainMenu.Stretch = false;
            mnuMainMenu.TabIndex = 106;
            mnuMainMenu.Text = "Main Menu";

            // 
            // mnuMaster
            // 
            mnuMaster.DropDownItems.AddRange(new ToolStripItem[] {
            mnuContact,
            mnuItem,
            mnuItemType,
            mnuItemCategory,
            this.packingToolStripMenuItem,
            this.priceListToolStripMenuItem,
            this.processToolStripMenuItem,
            this.processRecipeToolStripMenuItem,
            this.updateSpecialRateToolStripMenuItem,
            this.updateSpecialRateByContactToolStripMenuItem,
            this.taxGroupToolStripMenuItem,
            this.toolStripMenuItem12,
            this.hintTextMasterToolStripMenuItem,
            this.voucherTaxAccountMappingToolStripMenuItem1,
            this.toolStripMenuItem7,
            this.mnuLocation,
            this.toolStripMenuItem10,
            this.preCostingMasterToolStripMenuItem,
            this.accountSubGroupToolStripMenuItem,
            this.hUIDMastersToolStripMenuItem,
            this.multipleItemCreationToolStripMenuItem,
            this.mnuUpdateCatalogImage});
            mnuMaster.Name = "mnuMaster";
            mnuMaster.Size = new System.Drawing.Size(70, 24);
            mnuMaster.Tag = "1";
            mnuMaster.Text = "&Master";
            mnuMaster.Click += new System.EventHandler(this.mnuMaster_Click_1);
            // 
            // mnuContact
            // 
            this.mnuContact.Name = "mnuContact";
            this.mnuContact.Size = new System.Drawing.Size(305, 22);
            this.mnuContact.Tag = "2";
            this.mnuContact.Text = "Contact";
            this.mnuContact.Click += new System.EventHandler(this.mnuCustomerMaster_Click);
            // 
            // mnuItem
            // 
            this.mnuItem.Name = "mnuItem";
            this.mnuItem.Size = new System.Drawing.Size(305, 22);
            this.mnuItem.Tag = "3";
            this.mnuItem.Text = "Item";
            this.mnuItem.Click += new System.EventHandler(this.mnuSupplier_Click);
            // 
            // mnuItemType
            // 
            this.mnuItemType.Name = "mnuItemType";
            this.mnuItemType.Size = new System.Drawing.Size(305, 22);
            this.mnuItemType.Tag = "4";
            this.mnuItemType.Text = "Item Type";
            this.mnuItemType.Click += new System.EventHandler(this.mnuItemType_Click);
            // 
            // mnuItemCategory
            // 
            this.mnuItemCategory.Name = "mnuItemCategory";
            this.mnuItemCategory.Size = new System.Drawing.Size(305, 22);
            this.mnuItemCategory.Tag = "4";
            this.mnuItemCategory.Text = "Item Category";
            this.mnuItemCategory.Click += new System.EventHandler(this.mnuItemMaster_Click);
            // 
            // packingToolStripMenuItem
            // 
            this.packingToolStripMenuItem.Name = "packingToolStripMenuItem";
            this.packingToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.packingToolStripMenuItem.Tag = "165";
            this.packingToolStripMenuItem.Text = "&Packing Barcode";
            this.packingToolStripMenuItem.Click += new System.EventHandler(this.packingToolStripMenuItem_Click);
            // 
            // priceListToolStripMenuItem
            // 
            this.priceListToolStripMenuItem.Name = "priceListToolStripMenuItem";
            this.priceListToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.priceListToolStripMenuItem.Tag = "111";
            this.priceListToolStripMenuItem.Text = "Price List";
            this.priceListToolStripMenuItem.Click += new System.EventHandler(this.priceListToolStripMenuItem_Click_1);
            // 
            // processToolStripMenuItem
            // 
            this.processToolStripMenuItem.Name = "processToolStripMenuItem";
            this.processToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.processToolStripMenuItem.Tag = "112";
            this.processToolStripMenuItem.Text = "Process";
            this.processToolStripMenuItem.Click += new System.EventHandler(this.processToolStripMenuItem_Click);
            // 
            // processRecipeToolStripMenuItem
            // 
            this.processRecipeToolStripMenuItem.Name = "processRecipeToolStripMenuItem";
            this.processRecipeToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.processRecipeToolStripMenuItem.Tag = "115";
            this.processRecipeToolStripMenuItem.Text = "Process Recipe";
            this.processRecipeToolStripMenuItem.Click += new System.EventHandler(this.processRecipeToolStripMenuItem_Click);
            // 
            // updateSpecialRateToolStripMenuItem
            // 
            this.updateSpecialRateToolStripMenuItem.Name = "updateSpecialRateToolStripMenuItem";
            this.updateSpecialRateToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.updateSpecialRateToolStripMenuItem.Tag = "5";
            this.updateSpecialRateToolStripMenuItem.Text = "Update Special Rate By Contact";
            this.updateSpecialRateToolStripMenuItem.Click += new System.EventHandler(this.updateSpecialRateToolStripMenuItem_Click);
            // 
            // updateSpecialRateByContactToolStripMenuItem
            // 
            this.updateSpecialRateByContactToolStripMenuItem.Name = "updateSpecialRateByContactToolStripMenuItem";
            this.updateSpecialRateByContactToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.updateSpecialRateByContactToolStripMenuItem.Tag = "5";
            this.updateSpecialRateByContactToolStripMenuItem.Text = "Update Special Rate By Item";
            this.updateSpecialRateByContactToolStripMenuItem.Click += new System.EventHandler(this.updateSpecialRateByContactToolStripMenuItem_Click);
            // 
            // taxGroupToolStripMenuItem
            // 
            this.taxGroupToolStripMenuItem.Name = "taxGroupToolStripMenuItem";
            this.taxGroupToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.taxGroupToolStripMenuItem.Tag = "6";
            this.taxGroupToolStripMenuItem.Text = "Tax Group";
            this.taxGroupToolStripMenuItem.Click += new System.EventHandler(this.taxGroupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(305, 22);
            this.toolStripMenuItem12.Tag = "3";
            this.toolStripMenuItem12.Text = "Prefix";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click_1);
            // 
            // hintTextMasterToolStripMenuItem
            // 
            this.hintTextMasterToolStripMenuItem.Name = "hintTextMasterToolStripMenuItem";
            this.hintTextMasterToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.hintTextMasterToolStripMenuItem.Tag = "7";
            this.hintTextMasterToolStripMenuItem.Text = "Hint Text Master";
            this.hintTextMasterToolStripMenuItem.Click += new System.EventHandler(this.hintTextMasterToolStripMenuItem_Click);
            // 
            // voucherTaxAccountMappingToolStripMenuItem1
            // 
            this.voucherTaxAccountMappingToolStripMenuItem1.Name = "voucherTaxAccountMappingToolStripMenuItem1";
            this.voucherTaxAccountMappingToolStripMenuItem1.Size = new System.Drawing.Size(305, 22);
            this.voucherTaxAccountMappingToolStripMenuItem1.Tag = "6";
            this.voucherTaxAccountMappingToolStripMenuItem1.Text = "Voucher A/c Tax Mapping";
            this.voucherTaxAccountMappingToolStripMenuItem1.Click += new System.EventHandler(this.voucherTaxAccountMappingToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(305, 22);
            this.toolStripMenuItem7.Tag = "3";
            this.toolStripMenuItem7.Text = "Custom Print";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click_1);

            //
            // mnuLocation
            //
            this.mnuLocation.Name = "mnuLocation";
            this.mnuLocation.Size = new System.Drawing.Size(305, 22);
            this.mnuLocation.Tag = "8";
            this.mnuLocation.Text = "Location Master";
            this.mnuLocation.Click += new System.EventHandler(this.locationToolStripMenuItem_Click);  
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(305, 22);
            this.toolStripMenuItem10.Tag = "77";
            this.toolStripMenuItem10.Text = "Item Supplier Mapping";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // preCostingMasterToolStripMenuItem
            // 
            this.preCostingMasterToolStripMenuItem.Name = "preCostingMasterToolStripMenuItem";
            this.preCostingMasterToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.preCostingMasterToolStripMenuItem.Tag = "9";
            this.preCostingMasterToolStripMenuItem.Text = "Pre Costing Master";
            this.preCostingMasterToolStripMenuItem.Click += new System.EventHandler(this.preCostingMasterToolStripMenuItem_Click);
            // 
            // accountSubGroupToolStripMenuItem
            // 
            this.accountSubGroupToolStripMenuItem.Name = "accountSubGroupToolStripMenuItem";
            this.accountSubGroupToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.accountSubGroupToolStripMenuItem.Tag = "10";
            this.accountSubGroupToolStripMenuItem.Text = "Account Sub Group";
            this.accountSubGroupToolStripMenuItem.Click += new System.EventHandler(this.accountSubGroupToolStripMenuItem_Click);
            // 
            // hUIDMastersToolStripMenuItem
            // 
            this.hUIDMastersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.sizeToolStripMenuItem,
            this.colourToolStripMenuItem,
            this.dToolStripMenuItem,
            this.master4ToolStripMenuItem,
            this.master5ToolStripMenuItem,
            this.master6ToolStripMenuItem});
            this.hUIDMastersToolStripMenuItem.Name = "hUIDMastersToolStripMenuItem";
            this.hUIDMastersToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.hUIDMastersToolStripMenuItem.Tag = "75";
            this.hUIDMastersToolStripMenuItem.Text = "Item Specifications";
            this.hUIDMastersToolStripMenuItem.Visible = false;
            this.hUIDMastersToolStripMenuItem.Click += new System.EventHandler(this.hUIDMastersToolStripMenuItem_Click);
            // 
            // sizeToolStripMenuItem
            // 
            this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
            this.sizeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.sizeToolStripMenuItem.Tag = "3";
            this.sizeToolStripMenuItem.Text = "Master1";
            this.sizeToolStripMenuItem.Click += new System.EventHandler(this.sizeToolStripMenuItem_Click);
            // 
            // colourToolStripMenuItem
            // 
            this.colourToolStripMenuItem.Name = "colourToolStripMenuItem";
            this.colourToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.colourToolStripMenuItem.Tag = "3";
            this.colourToolStripMenuItem.Text = "Master2";
            this.colourToolStripMenuItem.Click += new System.EventHandler(this.colourToolStripMenuItem_Click);
            // 
            // dToolStripMenuItem
            // 
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.dToolStripMenuItem.Tag = "3";
            this.dToolStripMenuItem.Text = "Master3";
            this.dToolStripMenuItem.Click += new System.EventHandler(this.dToolStripMenuItem_Click);
            // 
            // master4ToolStripMenuItem
            // 
            this.master4ToolStripMenuItem.Name = "master4ToolStripMenuItem";
            this.master4ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master4ToolStripMenuItem.Tag = "3";
            this.master4ToolStripMenuItem.Text = "Master4";
            this.master4ToolStripMenuItem.Click += new System.EventHandler(this.master4ToolStripMenuItem_Click);
            // 
            // master5ToolStripMenuItem
            // 
            this.master5ToolStripMenuItem.Name = "master5ToolStripMenuItem";
            this.master5ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master5ToolStripMenuItem.Tag = "3";
            this.master5ToolStripMenuItem.Text = "Master5";
            this.master5ToolStripMenuItem.Click += new System.EventHandler(this.master5ToolStripMenuItem_Click);
            // 
            // master6ToolStripMenuItem
            // 
            this.master6ToolStripMenuItem.Name = "master6ToolStripMenuItem";
            this.master6ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.master6ToolStripMenuItem.Tag = "3";
            this.master6ToolStripMenuItem.Text = "Master6";
            this.master6ToolStripMenuItem.Click += new System.EventHandler(this.master6ToolStripMenuItem_Click);
            // 
            // multipleItemCreationToolStripMenuItem
            // 
            this.multipleItemCreationToolStripMenuItem.Name = "multipleItemCreationToolStripMenuItem";
            this.multipleItemCreationToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.multipleItemCreationToolStripMenuItem.Tag = "3";
            this.multipleItemCreationToolStripMenuItem.Text = "Multiple Item Creation";
            this.multipleItemCreationToolStripMenuItem.Click += new System.EventHandler(this.multipleItemCreationToolStripMenuItem_Click);
            // 
            // mnuUpdateCatalogImage
            // 
            this.mnuUpdateCatalogImage.Name = "mnuUpdateCatalogImage";
            this.mnuUpdateCatalogImage.Size = new System.Drawing.Size(305, 22);
            this.mnuUpdateCatalogImage.Tag = "94";
            this.mnuUpdateCatalogImage.Text = "Update Catalog Image";
            this.mnuUpdateCatalogImage.Click += new System.EventHandler(this.mnuUpdateCatalogImage_Click);

            //
            // mnuInward
            // 
            mnuInward.DropDownItems.AddRange(new ToolStripItem[] {
            mnuPurchaseOrderAnalysis,
            mnuPurchaseOrder,
            mnuReceipt,
            mnuPurchase,
            this.branchPurchaseToolStripMenuItem,
            mnuSalesReturn,
            mnPaymentReceipt,
            mnuAmountReceipt,
            mnuPurchaseInvoice,  
            mnuPurchaseTravellingInvoice,
            mnuSalesReturnE,
            mnuOtherGSTPurchase,
            this.castingReceiptToolStripMenuItem,
            this.rawToolStripMenuItem,
            this.packingToolStripMenuItem1,
            this.costingPurchaseOrderAnalysisToolStripMenuItem});
            mnuInward.Name = "mnuInward";
            mnuInward.Size = new System.Drawing.Size(71, 24);
            mnuInward.Tag = "11";
            mnuInward.Text = "&Inward";
            mnuInward.Click += new System.EventHandler(mnuInward_Click);
            // 
            // mnuPurchaseOrderAnalysis
            // 
            this.mnuPurchaseOrderAnalysis.Name = "mnuPurchaseOrderAnalysis";
            this.mnuPurchaseOrderAnalysis.Size = new System.Drawing.Size(295, 22);
            this.mnuPurchaseOrderAnalysis.Tag = "20";
            this.mnuPurchaseOrderAnalysis.Text = "Sales Order to Purchase Order";
            this.mnuPurchaseOrderAnalysis.Click += new System.EventHandler(this.mnuPurchaseOrderAnalysis_Click);
            // 
            // mnuPurchaseOrder
            // 
            this.mnuPurchaseOrder.Name = "mnuPurchaseOrder";
            this.mnuPurchaseOrder.Size = new System.Drawing.Size(295, 22);
            this.mnuPurchaseOrder.Tag = "20";
            this.mnuPurchaseOrder.Text = "Purchase Order";
            this.mnuPurchaseOrder.Click += new System.EventHandler(this.orderToolStripMenuItem_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(295, 22);
            this.mnuReceipt.Tag = "15";
            this.mnuReceipt.Text = "&Receipt";
            this.mnuReceipt.Click += new System.EventHandler(this.mnuReceipt_Click);
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Size = new System.Drawing.Size(295, 22);
            this.mnuPurchase.Tag = "13";
            this.mnuPurchase.Text = "&Purchase";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // branchPurchaseToolStripMenuItem
            // 
            this.branchPurchaseToolStripMenuItem.Name = "branchPurchaseToolStripMenuItem";
            this.branchPurchaseToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.branchPurchaseToolStripMenuItem.Tag = "18";
            this.branchPurchaseToolStripMenuItem.Text = "Branch Purchase";
            this.branchPurchaseToolStripMenuItem.Click += new System.EventHandler(this.branchPurchaseToolStripMenuItem_Click);
            // 
            // mnuSalesReturn
            // 
            this.mnuSalesReturn.Name = "mnuSalesReturn";
            this.mnuSalesReturn.Size = new System.Drawing.Size(295, 22);
            this.mnuSalesReturn.Tag = "14";
            this.mnuSalesReturn.Text = "&Sales Return";
            this.mnuSalesReturn.Click += new System.EventHandler(this.mnuSalesReturn_Click);
            // 
            // mnPaymentReceipt
            // 
            this.mnPaymentReceipt.Name = "mnPaymentReceipt";
            this.mnPaymentReceipt.Size = new System.Drawing.Size(295, 22);
            this.mnPaymentReceipt.Tag = "16";
            this.mnPaymentReceipt.Text = "Payment-Receipt";
            this.mnPaymentReceipt.Click += new System.EventHandler(this.mnPaymentReceipt_Click);
            // 
            // mnuAmountReceipt
            // 
            this.mnuAmountReceipt.Name = "mnuAmountReceipt";
            this.mnuAmountReceipt.Size = new System.Drawing.Size(295, 22);
            this.mnuAmountReceipt.Tag = "12";
            this.mnuAmountReceipt.Text = "Receipt Voucher";
            this.mnuAmountReceipt.Click += new System.EventHandler(this.mnuAmountReceipt_Click);
            // 
            // mnuPurchaseInvoice
            // 
            this.mnuPurchaseInvoice.Name = "mnuPurchaseInvoice";
            this.mnuPurchaseInvoice.Size = new System.Drawing.Size(295, 22);
            this.mnuPurchaseInvoice.Tag = "13";
            this.mnuPurchaseInvoice.Text = "Purchase Invoice";
            this.mnuPurchaseInvoice.Click += new System.EventHandler(this.mnuPurchaseInvoice_Click);
            // 
            // mnuPurchaseTravellingInvoice
            // 
            this.mnuPurchaseTravellingInvoice.Name = "mnuPurchaseTravellingInvoice";
            this.mnuPurchaseTravellingInvoice.Size = new System.Drawing.Size(295, 22);
            this.mnuPurchaseTravellingInvoice.Tag = "13";
            this.mnuPurchaseTravellingInvoice.Text = "Purchase Travelling Invoice";
            this.mnuPurchaseTravellingInvoice.Click += new System.EventHandler(this.mnuPurchaseTravellingInvoice_Click);
            // 
            // mnuSalesReturnE
            // 
            this.mnuSalesReturnE.Name = "mnuSalesReturnE";
            this.mnuSalesReturnE.Size = new System.Drawing.Size(295, 22);
            this.mnuSalesReturnE.Tag = "14";
            this.mnuSalesReturnE.Text = "Sales Return";
            this.mnuSalesReturnE.Click += new System.EventHandler(this.mnuSalesReturnE_Click);
            // 
            // mnuOtherGSTPurchase
            // 
            this.mnuOtherGSTPurchase.Name = "mnuOtherGSTPurchase";
            this.mnuOtherGSTPurchase.Size = new System.Drawing.Size(295, 22);
            this.mnuOtherGSTPurchase.Tag = "70";
            this.mnuOtherGSTPurchase.Text = "Other GST Purchase";
            this.mnuOtherGSTPurchase.Click += new System.EventHandler(this.mnuOtherGSTPurchase_Click);

            // 
            // castingReceiptToolStripMenuItem
            // 
            this.castingReceiptToolStripMenuItem.Name = "castingReceiptToolStripMenuItem";
            this.castingReceiptToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.castingReceiptToolStripMenuItem.Tag = "71";
            this.castingReceiptToolStripMenuItem.Text = "Casting Receipt";
            this.castingReceiptToolStripMenuItem.Click += new System.EventHandler(this.castingReceiptToolStripMenuItem_Click);
            // 
            // rawToolStripMenuItem
            // 
            this.rawToolStripMenuItem.Name = "rawToolStripMenuItem";
            this.rawToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.rawToolStripMenuItem.Tag = "13";
            this.rawToolStripMenuItem.Text = "Purchase With Weight";
            this.rawToolStripMenuItem.Click += new System.EventHandler(this.rawToolStripMenuItem_Click);
            // 
            // packingToolStripMenuItem1
            // 
            this.packingToolStripMenuItem1.Name = "packingToolStripMenuItem1";
            this.packingToolStripMenuItem1.Size = new System.Drawing.Size(295, 22);
            this.packingToolStripMenuItem1.Tag = "17";
            this.packingToolStripMenuItem1.Text = "Packing";
            this.packingToolStripMenuItem1.Click += new System.EventHandler(this.packingToolStripMenuItem1_Click);
            // 
            // costingPurchaseOrderAnalysisToolStripMenuItem
            // 
            this.costingPurchaseOrderAnalysisToolStripMenuItem.Name = "costingPurchaseOrderAnalysisToolStripMenuItem";
            this.costingPurchaseOrderAnalysisToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.costingPurchaseOrderAnalysisToolStripMenuItem.Tag = "73";
            this.costingPurchaseOrderAnalysisToolStripMenuItem.Text = "Purchase Order to P.O. / JW";
            this.costingPurchaseOrderAnalysisToolStripMenuItem.Click += new System.EventHandler(this.costingPurchaseOrderAnalysisToolStripMenuItem_Click);

            // 
            // mnuOutward
            // 
            mnuOutward.DropDownItems.AddRange(new ToolStripItem[] {
            mnuSalesOrder,
            this.salesEstimateToolStripMenuItem,
            mnuSale,
            this.branchTransferToolStripMenuItem,
            mnuPayment,
            mnuPurchaseReturn,
            this.vibratorToolStripMenuItem,
            mnuAmountPayment,
            mnuSalesInvoice,
            mnuTravellingInvoice,
            mnuPurchaseReturnE,
            this.purchaseWithWeightToolStripMenuItem,
            this.castingIssueToolStripMenuItem});
            mnuOutward.Name = "mnuOutward";
            mnuOutward.Size = new System.Drawing.Size(82, 24);
            mnuOutward.Tag = "21";
            mnuOutward.Text = "&Outward";
            mnuOutward.Click += new System.EventHandler(mnuOutward_Click);
            // 
            // mnuSalesOrder
            // 
            this.mnuSalesOrder.Name = "mnuSalesOrder";
            this.mnuSalesOrder.Size = new System.Drawing.Size(205, 22);
            this.mnuSalesOrder.Tag = "29";
            this.mnuSalesOrder.Text = "Sales Order";
            this.mnuSalesOrder.Click += new System.EventHandler(this.mnuSalesOrder_Click);
            // 
            // salesEstimateToolStripMenuItem
            // 
            this.salesEstimateToolStripMenuItem.Name = "salesEstimateToolStripMenuItem";
            this.salesEstimateToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.salesEstimateToolStripMenuItem.Tag = "23";
            this.salesEstimateToolStripMenuItem.Text = "Sales Estimate";
            this.salesEstimateToolStripMenuItem.Click += new System.EventHandler(this.salesEstimateToolStripMenuItem_Click);
            // 
            // mnuSale
            // 
            this.mnuSale.Name = "mnuSale";
            this.mnuSale.Size = new System.Drawing.Size(205, 22);
            this.mnuSale.Tag = "22";
            this.mnuSale.Text = "&Sale";
            this.mnuSale.Click += new System.EventHandler(this.mnuSale_Click);
            // 
            // branchTransferToolStripMenuItem
            // 
            this.branchTransferToolStripMenuItem.Name = "branchTransferToolStripMenuItem";
            this.branchTransferToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.branchTransferToolStripMenuItem.Tag = "26";
            this.branchTransferToolStripMenuItem.Text = "Branch Transfer";
            this.branchTransferToolStripMenuItem.Click += new System.EventHandler(this.branchTransferToolStripMenuItem_Click);
            // 
            // mnuPayment
            // 
            this.mnuPayment.Name = "mnuPayment";
            this.mnuPayment.Size = new System.Drawing.Size(205, 22);
            this.mnuPayment.Tag = "27";
            this.mnuPayment.Text = "&Payment";
            this.mnuPayment.Click += new System.EventHandler(this.mnuPayment_Click);
            // 
            // mnuPurchaseReturn
            // 
            this.mnuPurchaseReturn.Name = "mnuPurchaseReturn";
            this.mnuPurchaseReturn.Size = new System.Drawing.Size(205, 22);
            this.mnuPurchaseReturn.Tag = "24";
            this.mnuPurchaseReturn.Text = "Purchase &Return";
            this.mnuPurchaseReturn.Click += new System.EventHandler(this.mnuPurchaseReturn_Click);
            // 
            // vibratorToolStripMenuItem
            // 
            this.vibratorToolStripMenuItem.Name = "vibratorToolStripMenuItem";
            this.vibratorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.vibratorToolStripMenuItem.Tag = "25";
            this.vibratorToolStripMenuItem.Text = "Vibrator";
            this.vibratorToolStripMenuItem.Click += new System.EventHandler(this.vibratorToolStripMenuItem_Click_1);
            // 
            // mnuAmountPayment
            // 
            this.mnuAmountPayment.Name = "mnuAmountPayment";
            this.mnuAmountPayment.Size = new System.Drawing.Size(205, 22);
            this.mnuAmountPayment.Tag = "28";
            this.mnuAmountPayment.Text = "Payment Voucher";
            this.mnuAmountPayment.Click += new System.EventHandler(this.mnuAmountPayment_Click);
            // 
            // mnuSalesInvoice
            // 
            this.mnuSalesInvoice.Name = "mnuSalesInvoice";
            this.mnuSalesInvoice.Size = new System.Drawing.Size(205, 22);
            this.mnuSalesInvoice.Tag = "22";
            this.mnuSalesInvoice.Text = "Sales Invoice";
            this.mnuSalesInvoice.Click += new System.EventHandler(this.mnuSalesInvoice_Click);
            // 
            // mnuTravellingInvoice
            // 
            this.mnuTravellingInvoice.Name = "mnuTravellingInvoice";
            this.mnuTravellingInvoice.Size = new System.Drawing.Size(205, 22);
            this.mnuTravellingInvoice.Tag = "22";
            this.mnuTravellingInvoice.Text = "Travelling Invoice";
            this.mnuTravellingInvoice.Click += new System.EventHandler(this.mnuTravellingInvoice_Click);
            // 
            // mnuPurchaseReturnE
            // 
            this.mnuPurchaseReturnE.Name = "mnuPurchaseReturnE";
            this.mnuPurchaseReturnE.Size = new System.Drawing.Size(205, 22);
            this.mnuPurchaseReturnE.Tag = "24";
            this.mnuPurchaseReturnE.Text = "Purchase Return";
            this.mnuPurchaseReturnE.Click += new System.EventHandler(this.mnuPurchaseReturnE_Click);
            // 
            // purchaseWithWeightToolStripMenuItem
            // 
            this.purchaseWithWeightToolStripMenuItem.Name = "purchaseWithWeightToolStripMenuItem";
            this.purchaseWithWeightToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.purchaseWithWeightToolStripMenuItem.Tag = "22";
            this.purchaseWithWeightToolStripMenuItem.Text = "Sale With Weight";
            this.purchaseWithWeightToolStripMenuItem.Click += new System.EventHandler(this.purchaseWithWeightToolStripMenuItem_Click);
            // 
            // castingIssueToolStripMenuItem
            // 
            this.castingIssueToolStripMenuItem.Name = "castingIssueToolStripMenuItem";
            this.castingIssueToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.castingIssueToolStripMenuItem.Tag = "72";
            this.castingIssueToolStripMenuItem.Text = "Casting Issue";
            this.castingIssueToolStripMenuItem.Click += new System.EventHandler(this.castingIssueToolStripMenuItem_Click);

            // 
            // mnuAccount
            // 
            mnuAccount.DropDownItems.AddRange(new ToolStripItem[] {
            mnuGeneralAccount,
            this.karigarAccountToolStripMenuItem,
            mnuAccountLedger,
            mnuBankVoucher,
            mnuJournalVoucher,
            mnuClosingVoucher,
            mnuTradingAccount,
            mnuProfitLoss,
            mnuBalanceSheet,
            this.interestVoucherToolStripMenuItem,
            this.depreciationVoucherToolStripMenuItem});
            mnuAccount.Name = "mnuAccount";
            mnuAccount.Size = new System.Drawing.Size(79, 24);
            mnuAccount.Tag = "31";
            mnuAccount.Text = "&Account";
            // 
            // mnuGeneralAccount
            // 
            this.mnuGeneralAccount.Name = "mnuGeneralAccount";
            this.mnuGeneralAccount.Size = new System.Drawing.Size(232, 22);
            this.mnuGeneralAccount.Tag = "32";
            this.mnuGeneralAccount.Text = "General Account";
            this.mnuGeneralAccount.Click += new System.EventHandler(this.generalAccountToolStripMenuItem_Click);
            // 
            // karigarAccountToolStripMenuItem
            // 
            this.karigarAccountToolStripMenuItem.Name = "karigarAccountToolStripMenuItem";
            this.karigarAccountToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.karigarAccountToolStripMenuItem.Tag = "33";
            this.karigarAccountToolStripMenuItem.Text = "Karigar Account";
            this.karigarAccountToolStripMenuItem.Click += new System.EventHandler(this.karigarAccountToolStripMenuItem_Click_1);
            // 
            // mnuAccountLedger
            // 
            this.mnuAccountLedger.Name = "mnuAccountLedger";
            this.mnuAccountLedger.Size = new System.Drawing.Size(232, 22);
            this.mnuAccountLedger.Tag = "34";
            this.mnuAccountLedger.Text = "Account Ledger";
            this.mnuAccountLedger.Click += new System.EventHandler(this.mnuAccountLedger_Click_1);
            // 
            // mnuBankVoucher
            // 
            this.mnuBankVoucher.Name = "mnuBankVoucher";
            this.mnuBankVoucher.Size = new System.Drawing.Size(232, 22);
            this.mnuBankVoucher.Tag = "35";
            this.mnuBankVoucher.Text = "Bank Voucher";
            this.mnuBankVoucher.Click += new System.EventHandler(this.mnuBankVoucher_Click);
            // 
            // mnuJournalVoucher
            // 
            this.mnuJournalVoucher.Name = "mnuJournalVoucher";
            this.mnuJournalVoucher.Size = new System.Drawing.Size(232, 22);
            this.mnuJournalVoucher.Tag = "36";
            this.mnuJournalVoucher.Text = "Journal Voucher";
            this.mnuJournalVoucher.Click += new System.EventHandler(this.mnuJournalVoucher_Click);
            // 
            // mnuClosingVoucher
            // 
            this.mnuClosingVoucher.Name = "mnuClosingVoucher";
            this.mnuClosingVoucher.Size = new System.Drawing.Size(232, 22);
            this.mnuClosingVoucher.Tag = "37";
            this.mnuClosingVoucher.Text = "Closing Voucher";
            this.mnuClosingVoucher.Click += new System.EventHandler(this.mnuClosingVoucher_Click);
            // 
            // mnuTradingAccount
            // 
            this.mnuTradingAccount.Name = "mnuTradingAccount";
            this.mnuTradingAccount.Size = new System.Drawing.Size(232, 22);
            this.mnuTradingAccount.Tag = "38";
            this.mnuTradingAccount.Text = "Trading Account";
            this.mnuTradingAccount.Click += new System.EventHandler(this.mnuTradingAccount_Click);
            // 
            // mnuProfitLoss
            // 
            this.mnuProfitLoss.Name = "mnuProfitLoss";
            this.mnuProfitLoss.Size = new System.Drawing.Size(232, 22);
            this.mnuProfitLoss.Tag = "39";
            this.mnuProfitLoss.Text = "Profit Loss";
            this.mnuProfitLoss.Click += new System.EventHandler(this.mnuProfitLoss_Click);
            // 
            // mnuBalanceSheet
            // 
            this.mnuBalanceSheet.Name = "mnuBalanceSheet";
            this.mnuBalanceSheet.Size = new System.Drawing.Size(232, 22);
            this.mnuBalanceSheet.Tag = "40";
            this.mnuBalanceSheet.Text = "Balance Sheet";
            this.mnuBalanceSheet.Click += new System.EventHandler(this.mnuBalanceSheet_Click_1);
            // 
            // interestVoucherToolStripMenuItem
            // 
            this.interestVoucherToolStripMenuItem.Name = "interestVoucherToolStripMenuItem";
            this.interestVoucherToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.interestVoucherToolStripMenuItem.Tag = "66";
            this.interestVoucherToolStripMenuItem.Text = "Interest Voucher";
            this.interestVoucherToolStripMenuItem.Click += new System.EventHandler(this.interestVoucherToolStripMenuItem_Click);
            // 
            // depreciationVoucherToolStripMenuItem
            // 
            this.depreciationVoucherToolStripMenuItem.Name = "depreciationVoucherToolStripMenuItem";
            this.depreciationVoucherToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.depreciationVoucherToolStripMenuItem.Tag = "30";
            this.depreciationVoucherToolStripMenuItem.Text = "Depreciation Voucher";
            this.depreciationVoucherToolStripMenuItem.Click += new System.EventHandler(this.depreciationVoucherToolStripMenuItem_Click);

            // 
            // mnuReport
            // 
            mnuReport.DropDownItems.AddRange(new ToolStripItem[] {
            mnuAccountStatement,
            mnuSummary,
            mnuDueList,
            this.ageWiseDueListToolStripMenuItem,
            booksToolStripMenuItem,
            registerToolStripMenuItem,
            itemTransactionReportsToolStripMenuItem,
            kasarReportToolStripMenuItem,
            logReportToolStripMenuItem,
            sMSReportToolStripMenuItem,
            mISReportsToolStripMenuItem,
            lotWiseLossReportToolStripMenuItem,
            dueReportToolStripMenuItem,
            profitReportToolStripMenuItem,
            this.transpoterReportToolStripMenuItem,
            this.salesDetailsReportToolStripMenuItem,
            this.gSTReportsToolStripMenuItem,
            this.mnuKarigarAcTFormat,
            this.creditReportToolStripMenuItem,
            this.paymentAnalysisReportToolStripMenuItem,
            this.karigarItemStockToolStripMenuItem,
            this.mnuCompanyPositionReport,
            this.catalogCategoryToolStripMenuItem1});
            mnuReport.Name = "mnuReport";
            mnuReport.Size = new System.Drawing.Size(68, 24);
            mnuReport.Tag = "41";
            mnuReport.Text = "&Report";
            mnuReport.Click += new System.EventHandler(mnuReport_Click);
            // 
            // mnuAccountStatement
            // 
            mnuAccountStatement.DropDownItems.AddRange(new ToolStripItem[] {
            mnuAccountCompact,
            mnuCFAccountStatement});
            this.mnuAccountStatement.Name = "mnuAccountStatement";
            this.mnuAccountStatement.Size = new System.Drawing.Size(297, 22);
            this.mnuAccountStatement.Tag = "43";
            this.mnuAccountStatement.Text = "Account Statement";
            this.mnuAccountStatement.Click += new System.EventHandler(this.mnuAccountSummary_Click);
            // 
            // mnuAccountCompact
            // 
            this.mnuAccountCompact.Name = "mnuAccountCompact";
            this.mnuAccountCompact.Size = new System.Drawing.Size(248, 22);
            this.mnuAccountCompact.Tag = "43";
            this.mnuAccountCompact.Text = "Account Compact";
            this.mnuAccountCompact.Click += new System.EventHandler(this.mnuAccountCompact_Click);
            // 
            // mnuCFAccountStatement
            // 
            this.mnuCFAccountStatement.Name = "mnuCFAccountStatement";
            this.mnuCFAccountStatement.Size = new System.Drawing.Size(248, 22);
            this.mnuCFAccountStatement.Tag = "43";
            this.mnuCFAccountStatement.Text = "C/F Account Statement";
            this.mnuCFAccountStatement.Click += new System.EventHandler(this.mnuCFAccountStatement_Click);
            // 
            // mnuSummary
            // 
            mnuSummary.DropDownItems.AddRange(new ToolStripItem[] {
            MnuAllSummary,
            mnuCustomerSummary,
            mnuSupplier,
            mnuKarigar,
            mnuBullion,
            mnuFactoryExpenceSummary});
            this.mnuSummary.Name = "mnuSummary";
            this.mnuSummary.Size = new System.Drawing.Size(297, 22);
            this.mnuSummary.Tag = "45";
            this.mnuSummary.Text = "Account &Summary";
            this.mnuSummary.Click += new System.EventHandler(this.mnuItemMetalRegister_Click);
            // 
            // MnuAllSummary
            // 
            this.MnuAllSummary.Name = "MnuAllSummary";
            this.MnuAllSummary.Size = new System.Drawing.Size(198, 22);
            this.MnuAllSummary.Tag = "45";
            this.MnuAllSummary.Text = "All";
            this.MnuAllSummary.Click += new System.EventHandler(this.MnuAllSummary_Click);
            // 
            // mnuCustomerSummary
            // 
            this.mnuCustomerSummary.Name = "mnuCustomerSummary";
            this.mnuCustomerSummary.Size = new System.Drawing.Size(198, 22);
            this.mnuCustomerSummary.Tag = "45";
            this.mnuCustomerSummary.Text = "Customer";
            this.mnuCustomerSummary.Click += new System.EventHandler(this.mnuCustomerSummary_Click);
            // 
            // mnuSupplier
            // 
            this.mnuSupplier.Name = "mnuSupplier";
            this.mnuSupplier.Size = new System.Drawing.Size(198, 22);
            this.mnuSupplier.Tag = "45";
            this.mnuSupplier.Text = "Supplier";
            this.mnuSupplier.Click += new System.EventHandler(this.mnuSupplier_Click_1);
            // 
            // mnuKarigar
            // 
            this.mnuKarigar.Name = "mnuKarigar";
            this.mnuKarigar.Size = new System.Drawing.Size(198, 22);
            this.mnuKarigar.Tag = "45";
            this.mnuKarigar.Text = "Karigar";
            this.mnuKarigar.Click += new System.EventHandler(this.mnuKarigar_Click);
            // 
            // mnuBullion
            // 
            this.mnuBullion.Name = "mnuBullion";
            this.mnuBullion.Size = new System.Drawing.Size(198, 22);
            this.mnuBullion.Tag = "45";
            this.mnuBullion.Text = "Bullion";
            this.mnuBullion.Click += new System.EventHandler(this.mnuBullion_Click);
            // 
            // mnuFactoryExpenceSummary
            // 
            this.mnuFactoryExpenceSummary.Name = "mnuFactoryExpenceSummary";
            this.mnuFactoryExpenceSummary.Size = new System.Drawing.Size(198, 22);
            this.mnuFactoryExpenceSummary.Tag = "";
            this.mnuFactoryExpenceSummary.Text = "Factory Expence";
            this.mnuFactoryExpenceSummary.Visible = false;
            this.mnuFactoryExpenceSummary.Click += new System.EventHandler(this.mnuFactoryExpenceSummary_Click);

            // 
            // mnuDueList
            // 
            this.mnuDueList.Name = "mnuDueList";
            this.mnuDueList.Size = new System.Drawing.Size(297, 22);
            this.mnuDueList.Tag = "44";
            this.mnuDueList.Text = "Due List";
            this.mnuDueList.Click += new System.EventHandler(this.mnuItemStockSummary_Click);
            // 
            // ageWiseDueListToolStripMenuItem
            // 
            this.ageWiseDueListToolStripMenuItem.Name = "ageWiseDueListToolStripMenuItem";
            this.ageWiseDueListToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.ageWiseDueListToolStripMenuItem.Tag = "126";
            this.ageWiseDueListToolStripMenuItem.Text = "AgeWise DueList";
            this.ageWiseDueListToolStripMenuItem.Click += new System.EventHandler(this.ageWiseDueListToolStripMenuItem_Click);
            // 
            // booksToolStripMenuItem
            // 
            this.booksToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            mnuDayBook,
            mnuCashBook,
            this.bankBookToolStripMenuItem,
            mnuOranamentBook});
            this.booksToolStripMenuItem.Name = "booksToolStripMenuItem";
            this.booksToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.booksToolStripMenuItem.Tag = "196";
            this.booksToolStripMenuItem.Text = "Books";
            // 
            // mnuDayBook
            // 
            this.mnuDayBook.Name = "mnuDayBook";
            this.mnuDayBook.Size = new System.Drawing.Size(189, 22);
            this.mnuDayBook.Tag = "47";
            this.mnuDayBook.Text = "Day Book";
            this.mnuDayBook.Click += new System.EventHandler(this.mnuDayBook_Click_1);
            // 
            // mnuCashBook
            // 
            this.mnuCashBook.Name = "mnuCashBook";
            this.mnuCashBook.Size = new System.Drawing.Size(189, 22);
            this.mnuCashBook.Tag = "48";
            this.mnuCashBook.Text = "Cash Book";
            this.mnuCashBook.Click += new System.EventHandler(this.mnuCashBook_Click_1);
            // 
            // bankBookToolStripMenuItem
            // 
            this.bankBookToolStripMenuItem.Name = "bankBookToolStripMenuItem";
            this.bankBookToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.bankBookToolStripMenuItem.Tag = "148";
            this.bankBookToolStripMenuItem.Text = "Bank Book";
            this.bankBookToolStripMenuItem.Click += new System.EventHandler(this.bankBookToolStripMenuItem_Click);
            // 
            // mnuOranamentBook
            // 
            this.mnuOranamentBook.Name = "mnuOranamentBook";
            this.mnuOranamentBook.Size = new System.Drawing.Size(189, 22);
            this.mnuOranamentBook.Tag = "50";
            this.mnuOranamentBook.Text = "Ornament Book";
            this.mnuOranamentBook.Click += new System.EventHandler(this.mnuOranamentBook_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            mnuSalesRegister,
            mnuPurchaseRegister,
            mnuItemRegister,
            this.branchTransferReportToolStripMenuItem,
            this.branchPurchaseReportToolStripMenuItem,
            this.itemRegisterToolStripMenuItem1,
            this.itemPurchaseAnalyticToolStripMenuItem,
            this.voucherRegisterToolStripMenuItem,
            this.mnuTransporterRegister});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.registerToolStripMenuItem.Tag = "195";
            this.registerToolStripMenuItem.Text = "Register";
            // 
            // mnuSalesRegister
            // 
            this.mnuSalesRegister.Name = "mnuSalesRegister";
            this.mnuSalesRegister.Size = new System.Drawing.Size(250, 22);
            this.mnuSalesRegister.Tag = "53";
            this.mnuSalesRegister.Text = "Sales Register";
            this.mnuSalesRegister.Click += new System.EventHandler(this.mnuPurchaseRegister_Click);
            // 
            // mnuPurchaseRegister
            // 
            this.mnuPurchaseRegister.Name = "mnuPurchaseRegister";
            this.mnuPurchaseRegister.Size = new System.Drawing.Size(250, 22);
            this.mnuPurchaseRegister.Tag = "54";
            this.mnuPurchaseRegister.Text = "Purchase Register";
            this.mnuPurchaseRegister.Click += new System.EventHandler(this.sampleToolStripMenuItem_Click);
            // 
            // mnuItemRegister
            // 
            this.mnuItemRegister.Name = "mnuItemRegister";
            this.mnuItemRegister.Size = new System.Drawing.Size(250, 22);
            this.mnuItemRegister.Tag = "55";
            this.mnuItemRegister.Text = "Item Register";
            this.mnuItemRegister.Click += new System.EventHandler(this.mnuBalanceSheet_Click);
            // 
            // branchTransferReportToolStripMenuItem
            // 
            this.branchTransferReportToolStripMenuItem.Name = "branchTransferReportToolStripMenuItem";
            this.branchTransferReportToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.branchTransferReportToolStripMenuItem.Tag = "194";
            this.branchTransferReportToolStripMenuItem.Text = "Branch Transfer Report";
            this.branchTransferReportToolStripMenuItem.Click += new System.EventHandler(this.branchTransferReportToolStripMenuItem_Click);
        }
    }
}
