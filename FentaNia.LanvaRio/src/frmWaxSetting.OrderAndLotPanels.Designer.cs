namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWaxSetting));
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
            gcChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gcChk.DataPropertyName = "IsActive";
            gcChk.FalseValue = "0";
            gcChk.HeaderText = "";
            gcChk.Name = "gcChk";
            gcChk.ReadOnly = true;
            gcChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            gcChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            gcChk.TrueValue = "1";
            gcChk.Width = 25;
            // 
            // gcISID
            // 
            this.gcISID.DataPropertyName = "ISID";
            this.gcISID.HeaderText = "ISID";
            this.gcISID.Name = "gcISID";
            this.gcISID.Visible = false;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle1;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcItemGross
            // 
            this.gcItemGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemGross.DataPropertyName = "Gross";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.NullValue = null;
            this.gcItemGross.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcItemGross.HeaderText = "Stock Weight";
            this.gcItemGross.MinimumWidth = 80;
            this.gcItemGross.Name = "gcItemGross";
            this.gcItemGross.ReadOnly = true;
            this.gcItemGross.Width = 80;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Pcs";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcQty.HeaderText = "Stock Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 70;
            // 
            // gcLess
            // 
            this.gcLess.DataPropertyName = "Less";
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.Visible = false;
            // 
            // gcCatID
            // 
            this.gcCatID.DataPropertyName = "CatID";
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.Visible = false;
            // 
            // gcGross1
            // 
            this.gcGross1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross1.DataPropertyName = "UsedWeight";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross1.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcGross1.HeaderText = "Used Weight";
            this.gcGross1.Name = "gcGross1";
            this.gcGross1.Width = 80;
            // 
            // gcUsedQty
            // 
            this.gcUsedQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUsedQty.DataPropertyName = "UsedQty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcUsedQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcUsedQty.HeaderText = "Used Qty";
            this.gcUsedQty.Name = "gcUsedQty";
            this.gcUsedQty.Width = 70;
            // 
            // gcColor
            // 
            this.gcColor.DataPropertyName = "Color";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcColor.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcColor.HeaderText = "Color";
            this.gcColor.Name = "gcColor";
            this.gcColor.Visible = false;
            // 
            // gcUnitID
            // 
            this.gcUnitID.DataPropertyName = "UnitID";
            this.gcUnitID.HeaderText = "Unit";
            this.gcUnitID.Name = "gcUnitID";
            this.gcUnitID.Visible = false;
            // 
            // pnlOrder
            // 
            this.pnlOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOrder.Controls.Add(this.chkAutoExR);
            this.pnlOrder.Controls.Add(this.btnAddIssueFromOrder);
            this.pnlOrder.Controls.Add(this.lblWeightOrderReturn);
            this.pnlOrder.Controls.Add(this.txtWeightOrderReturn);
            this.pnlOrder.Controls.Add(this.lblPcOrderReturn);
            this.pnlOrder.Controls.Add(this.txtPcOrderReturn);
            this.pnlOrder.Controls.Add(this.cmbRecipeOnReturn);
            this.pnlOrder.Controls.Add(this.lblRecipeOnReturn);
            this.pnlOrder.Controls.Add(this.lblItemNameOrderReturn);
            this.pnlOrder.Controls.Add(this.cmbItemNameOrderReturn);
            this.pnlOrder.Controls.Add(this.btnOrderUpdateAndSave);
            this.pnlOrder.Controls.Add(this.lblDetailO);
            this.pnlOrder.Controls.Add(this.lblIssueWeightO);
            this.pnlOrder.Controls.Add(this.lblIssuePcO);
            this.pnlOrder.Controls.Add(this.lblTotalQtyO);
            this.pnlOrder.Controls.Add(this.lblTotalWeightO);
            this.pnlOrder.Controls.Add(this.label24);
            this.pnlOrder.Controls.Add(this.label25);
            this.pnlOrder.Controls.Add(this.label27);
            this.pnlOrder.Controls.Add(this.label28);
            this.pnlOrder.Controls.Add(this.grbRecipeCalc);
            this.pnlOrder.Controls.Add(this.cmbCategoryO);
            this.pnlOrder.Controls.Add(this.txtIssueWeightO);
            this.pnlOrder.Controls.Add(this.txtIssuePcO);
            this.pnlOrder.Controls.Add(this.txtTotalWeightO);
            this.pnlOrder.Controls.Add(this.txtTotalPcO);
            this.pnlOrder.Controls.Add(this.btnDoneOrderSave);
            this.pnlOrder.Controls.Add(this.txtDetailO);
            this.pnlOrder.Controls.Add(this.cmbItemNameO);
            this.pnlOrder.Controls.Add(this.btnAddDetail);
            this.pnlOrder.Controls.Add(this.grdOrder);
            this.pnlOrder.Controls.Add(this.txtWeightO);
            this.pnlOrder.Controls.Add(this.txtPcO);
            this.pnlOrder.Location = new System.Drawing.Point(431, 92);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(897, 300);
            this.pnlOrder.TabIndex = 10;
            this.pnlOrder.Visible = false;
            // 
            // chkAutoExR
            // 
            this.chkAutoExR.AutoSize = true;
            this.chkAutoExR.Checked = true;
            this.chkAutoExR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoExR.Location = new System.Drawing.Point(800, 72);
            this.chkAutoExR.Name = "chkAutoExR";
            this.chkAutoExR.Size = new System.Drawing.Size(77, 17);
            this.chkAutoExR.TabIndex = 539;
            this.chkAutoExR.Text = "Auto Ex R.";
            this.chkAutoExR.UseVisualStyleBackColor = true;
            this.chkAutoExR.Visible = false;
            // 
            // btnAddIssueFromOrder
            // 
            this.btnAddIssueFromOrder.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddIssueFromOrder.Location = new System.Drawing.Point(838, 93);
            this.btnAddIssueFromOrder.Name = "btnAddIssueFromOrder";
            this.btnAddIssueFromOrder.Size = new System.Drawing.Size(25, 24);
            this.btnAddIssueFromOrder.TabIndex = 538;
            this.btnAddIssueFromOrder.UseVisualStyleBackColor = true;
            this.btnAddIssueFromOrder.Click += new System.EventHandler(this.btnAddIssueFromOrder_Click);
            // 
            // lblWeightOrderReturn
            // 
            this.lblWeightOrderReturn.AutoSize = true;
            this.lblWeightOrderReturn.Location = new System.Drawing.Point(375, 259);
            this.lblWeightOrderReturn.Name = "lblWeightOrderReturn";
            this.lblWeightOrderReturn.Size = new System.Drawing.Size(41, 13);
            this.lblWeightOrderReturn.TabIndex = 537;
            this.lblWeightOrderReturn.Text = "Weight";
            this.lblWeightOrderReturn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtWeightOrderReturn
            // 
            this.txtWeightOrderReturn.Location = new System.Drawing.Point(432, 257);
            this.txtWeightOrderReturn.Name = "txtWeightOrderReturn";
            this.txtWeightOrderReturn.Size = new System.Drawing.Size(69, 20);
            this.txtWeightOrderReturn.TabIndex = 23;
            this.txtWeightOrderReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPcOrderReturn
            // 
            this.lblPcOrderReturn.AutoSize = true;
            this.lblPcOrderReturn.Location = new System.Drawing.Point(266, 259);
            this.lblPcOrderReturn.Name = "lblPcOrderReturn";
            this.lblPcOrderReturn.Size = new System.Drawing.Size(23, 13);
            this.lblPcOrderReturn.TabIndex = 535;
            this.lblPcOrderReturn.Text = "Qty";
            this.lblPcOrderReturn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPcOrderReturn
            // 
            this.txtPcOrderReturn.Location = new System.Drawing.Point(303, 257);
            this.txtPcOrderReturn.Name = "txtPcOrderReturn";
            this.txtPcOrderReturn.Size = new System.Drawing.Size(69, 20);
            this.txtPcOrderReturn.TabIndex = 22;
            this.txtPcOrderReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbRecipeOnReturn
            // 
            this.cmbRecipeOnReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecipeOnReturn.FormattingEnabled = true;
            this.cmbRecipeOnReturn.Items.AddRange(new object[] {
            "1 KG",
            "100 GM",
            "1 PC"});
            this.cmbRecipeOnReturn.Location = new System.Drawing.Point(574, 257);
            this.cmbRecipeOnReturn.Name = "cmbRecipeOnReturn";
            this.cmbRecipeOnReturn.Size = new System.Drawing.Size(86, 21);
            this.cmbRecipeOnReturn.TabIndex = 24;
            // 
            // lblRecipeOnReturn
            // 
            this.lblRecipeOnReturn.AutoSize = true;
            this.lblRecipeOnReturn.Location = new System.Drawing.Point(505, 259);
            this.lblRecipeOnReturn.Name = "lblRecipeOnReturn";
            this.lblRecipeOnReturn.Size = new System.Drawing.Size(58, 13);
            this.lblRecipeOnReturn.TabIndex = 532;
            this.lblRecipeOnReturn.Text = "Recipe On";
            // 
            // lblItemNameOrderReturn
            // 
            this.lblItemNameOrderReturn.AutoSize = true;
            this.lblItemNameOrderReturn.Location = new System.Drawing.Point(5, 259);
            this.lblItemNameOrderReturn.Name = "lblItemNameOrderReturn";
            this.lblItemNameOrderReturn.Size = new System.Drawing.Size(82, 13);
            this.lblItemNameOrderReturn.TabIndex = 531;
            this.lblItemNameOrderReturn.Text = "Returnable Item";
            // 
            // cmbItemNameOrderReturn
            // 
            this.cmbItemNameOrderReturn.DropDownHeight = 300;
            this.cmbItemNameOrderReturn.DropDownWidth = 500;
            this.cmbItemNameOrderReturn.FormattingEnabled = true;
            this.cmbItemNameOrderReturn.IntegralHeight = false;
            this.cmbItemNameOrderReturn.Location = new System.Drawing.Point(113, 257);
            this.cmbItemNameOrderReturn.Name = "cmbItemNameOrderReturn";
            this.cmbItemNameOrderReturn.Size = new System.Drawing.Size(153, 21);
            this.cmbItemNameOrderReturn.TabIndex = 21;
            this.cmbItemNameOrderReturn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameOrderReturn_KeyUp);
            // 
            // btnOrderUpdateAndSave
            // 
            this.btnOrderUpdateAndSave.Location = new System.Drawing.Point(745, 254);
            this.btnOrderUpdateAndSave.Name = "btnOrderUpdateAndSave";
            this.btnOrderUpdateAndSave.Size = new System.Drawing.Size(143, 26);
            this.btnOrderUpdateAndSave.TabIndex = 26;
            this.btnOrderUpdateAndSave.Tag = "*";
            this.btnOrderUpdateAndSave.Text = "Update And Close";
            this.btnOrderUpdateAndSave.UseVisualStyleBackColor = true;
            this.btnOrderUpdateAndSave.Click += new System.EventHandler(this.btnOrderUpdateAndSave_Click);
            // 
            // lblDetailO
            // 
            this.lblDetailO.AutoSize = true;
            this.lblDetailO.Location = new System.Drawing.Point(746, 75);
            this.lblDetailO.Name = "lblDetailO";
            this.lblDetailO.Size = new System.Drawing.Size(44, 13);
            this.lblDetailO.TabIndex = 528;
            this.lblDetailO.Text = "Remark";
            this.lblDetailO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIssueWeightO
            // 
            this.lblIssueWeightO.AutoSize = true;
            this.lblIssueWeightO.Location = new System.Drawing.Point(659, 75);
            this.lblIssueWeightO.Name = "lblIssueWeightO";
            this.lblIssueWeightO.Size = new System.Drawing.Size(37, 13);
            this.lblIssueWeightO.TabIndex = 527;
            this.lblIssueWeightO.Text = "Iss Wt";
            this.lblIssueWeightO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIssuePcO
            // 
            this.lblIssuePcO.AutoSize = true;
            this.lblIssuePcO.Location = new System.Drawing.Point(592, 75);
            this.lblIssuePcO.Name = "lblIssuePcO";
            this.lblIssuePcO.Size = new System.Drawing.Size(39, 13);
            this.lblIssuePcO.TabIndex = 526;
            this.lblIssuePcO.Text = "Iss Qty";
            this.lblIssuePcO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalQtyO
            // 
            this.lblTotalQtyO.AutoSize = true;
            this.lblTotalQtyO.Location = new System.Drawing.Point(452, 75);
            this.lblTotalQtyO.Name = "lblTotalQtyO";
            this.lblTotalQtyO.Size = new System.Drawing.Size(50, 13);
            this.lblTotalQtyO.TabIndex = 525;
            this.lblTotalQtyO.Text = "Total Qty";
            this.lblTotalQtyO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalWeightO
            // 
            this.lblTotalWeightO.AutoSize = true;
            this.lblTotalWeightO.Location = new System.Drawing.Point(520, 75);
            this.lblTotalWeightO.Name = "lblTotalWeightO";
            this.lblTotalWeightO.Size = new System.Drawing.Size(48, 13);
            this.lblTotalWeightO.TabIndex = 524;
            this.lblTotalWeightO.Text = "Total Wt";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(146, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(27, 13);
            this.label24.TabIndex = 523;
            this.label24.Text = "Item";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(318, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 13);
            this.label25.TabIndex = 522;
            this.label25.Text = "Qty";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(32, 75);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 13);
            this.label27.TabIndex = 520;
            this.label27.Text = "Category";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(384, 75);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 13);
            this.label28.TabIndex = 521;
            this.label28.Text = "Weight";
            // 
            // grbRecipeCalc
            // 
            this.grbRecipeCalc.Controls.Add(this.cmbItemNameOrder);
            this.grbRecipeCalc.Controls.Add(this.label33);
            this.grbRecipeCalc.Controls.Add(this.txtWeightOrder);
            this.grbRecipeCalc.Controls.Add(this.label34);
            this.grbRecipeCalc.Controls.Add(this.txtPcOrder);
            this.grbRecipeCalc.Controls.Add(this.cmbRecipeOn);
            this.grbRecipeCalc.Controls.Add(this.label32);
            this.grbRecipeCalc.Controls.Add(this.rbSelectedItem);
            this.grbRecipeCalc.Controls.Add(this.rbLotItem);
            this.grbRecipeCalc.Controls.Add(this.btnLoadRecipe);
            this.grbRecipeCalc.Location = new System.Drawing.Point(29, 9);
            this.grbRecipeCalc.Name = "grbRecipeCalc";
            this.grbRecipeCalc.Size = new System.Drawing.Size(831, 60);
            this.grbRecipeCalc.TabIndex = 282;
            this.grbRecipeCalc.TabStop = false;
            this.grbRecipeCalc.Text = "Recipe Calculation";
            // 
            // cmbItemNameOrder
            // 
            this.cmbItemNameOrder.DropDownHeight = 300;
            this.cmbItemNameOrder.DropDownWidth = 500;
            this.cmbItemNameOrder.FormattingEnabled = true;
            this.cmbItemNameOrder.IntegralHeight = false;
            this.cmbItemNameOrder.Location = new System.Drawing.Point(220, 19);
            this.cmbItemNameOrder.Name = "cmbItemNameOrder";
            this.cmbItemNameOrder.Size = new System.Drawing.Size(153, 21);
            this.cmbItemNameOrder.TabIndex = 3;
            this.cmbItemNameOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameOrder_KeyUp);
            this.cmbItemNameOrder.Leave += new System.EventHandler(this.cmbItemNameOrder_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(484, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 290;
            this.label33.Text = "Weight";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtWeightOrder
            // 
            this.txtWeightOrder.Location = new System.Drawing.Point(541, 20);
            this.txtWeightOrder.Name = "txtWeightOrder";
            this.txtWeightOrder.Size = new System.Drawing.Size(69, 20);
            this.txtWeightOrder.TabIndex = 5;
            this.txtWeightOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightOrder.Layout += new System.Windows.Forms.LayoutEventHandler(this.txtWeightOrder_Layout);
            this.txtWeightOrder.Leave += new System.EventHandler(this.txtWeightOrder_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(375, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 13);
            this.label34.TabIndex = 288;
            this.label34.Text = "Qty";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPcOrder
            // 
            this.txtPcOrder.Location = new System.Drawing.Point(412, 20);
            this.txtPcOrder.Name = "txtPcOrder";
            this.txtPcOrder.Size = new System.Drawing.Size(69, 20);
            this.txtPcOrder.TabIndex = 4;
            this.txtPcOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcOrder.Leave += new System.EventHandler(this.txtPcOrder_Leave);
            // 
            // cmbRecipeOn
            // 
            this.cmbRecipeOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecipeOn.FormattingEnabled = true;
            this.cmbRecipeOn.Items.AddRange(new object[] {
            "1 KG",
            "100 GM",
            "1 PC"});
            this.cmbRecipeOn.Location = new System.Drawing.Point(683, 18);
            this.cmbRecipeOn.Name = "cmbRecipeOn";
            this.cmbRecipeOn.Size = new System.Drawing.Size(86, 21);
            this.cmbRecipeOn.TabIndex = 6;
            this.cmbRecipeOn.Leave += new System.EventHandler(this.cmbRecipeOn_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(614, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 285;
            this.label32.Text = "Recipe On";
            // 
            // rbSelectedItem
            // 
            this.rbSelectedItem.AutoSize = true;
            this.rbSelectedItem.Location = new System.Drawing.Point(88, 21);
            this.rbSelectedItem.Name = "rbSelectedItem";
            this.rbSelectedItem.Size = new System.Drawing.Size(78, 17);
            this.rbSelectedItem.TabIndex = 2;
            this.rbSelectedItem.TabStop = true;
            this.rbSelectedItem.Text = "Select Item";
            this.rbSelectedItem.UseVisualStyleBackColor = true;
            this.rbSelectedItem.CheckedChanged += new System.EventHandler(this.rbSelectedItem_CheckedChanged);
            // 
            // rbLotItem
            // 
            this.rbLotItem.AutoSize = true;
            this.rbLotItem.Location = new System.Drawing.Point(8, 21);
            this.rbLotItem.Name = "rbLotItem";
            this.rbLotItem.Size = new System.Drawing.Size(63, 17);
            this.rbLotItem.TabIndex = 1;
            this.rbLotItem.TabStop = true;
            this.rbLotItem.Text = "Lot Item";
            this.rbLotItem.UseVisualStyleBackColor = true;
            this.rbLotItem.CheckedChanged += new System.EventHandler(this.rbLotItem_CheckedChanged);
            // 
            // btnLoadRecipe
            // 
            this.btnLoadRecipe.Location = new System.Drawing.Point(772, 17);
            this.btnLoadRecipe.Name = "btnLoadRecipe";
            this.btnLoadRecipe.Size = new System.Drawing.Size(52, 26);
            this.btnLoadRecipe.TabIndex = 7;
            this.btnLoadRecipe.Tag = "*";
            this.btnLoadRecipe.Text = "Load";
            this.btnLoadRecipe.UseVisualStyleBackColor = true;
            this.btnLoadRecipe.Click += new System.EventHandler(this.btnLoadRecipe_Click);
            // 
            // cmbCategoryO
            // 
            this.cmbCategoryO.DropDownWidth = 200;
            this.cmbCategoryO.FormattingEnabled = true;
            this.cmbCategoryO.Location = new System.Drawing.Point(9, 94);
            this.cmbCategoryO.Name = "cmbCategoryO";
            this.cmbCategoryO.Size = new System.Drawing.Size(115, 21);
            this.cmbCategoryO.TabIndex = 1;
            this.cmbCategoryO.Tag = "!";
            this.cmbCategoryO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategory_KeyUp);
            this.cmbCategoryO.Leave += new System.EventHandler(this.cmbCategoryO_Leave);
            // 
            // txtIssueWeightO
            // 
            this.txtIssueWeightO.Location = new System.Drawing.Point(651, 95);
            this.txtIssueWeightO.Name = "txtIssueWeightO";
            this.txtIssueWeightO.Size = new System.Drawing.Size(69, 20);
            this.txtIssueWeightO.TabIndex = 8;
            this.txtIssueWeightO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIssuePcO
            // 
            this.txtIssuePcO.Location = new System.Drawing.Point(581, 95);
            this.txtIssuePcO.Name = "txtIssuePcO";
            this.txtIssuePcO.Size = new System.Drawing.Size(69, 20);
            this.txtIssuePcO.TabIndex = 7;
            this.txtIssuePcO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalWeightO
            // 
            this.txtTotalWeightO.Enabled = false;
            this.txtTotalWeightO.Location = new System.Drawing.Point(511, 95);
            this.txtTotalWeightO.Name = "txtTotalWeightO";
            this.txtTotalWeightO.ReadOnly = true;
            this.txtTotalWeightO.Size = new System.Drawing.Size(69, 20);
            this.txtTotalWeightO.TabIndex = 6;
            this.txtTotalWeightO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalPcO
            // 
            this.txtTotalPcO.Enabled = false;
            this.txtTotalPcO.Location = new System.Drawing.Point(441, 95);
            this.txtTotalPcO.Name = "txtTotalPcO";
            this.txtTotalPcO.ReadOnly = true;
            this.txtTotalPcO.Size = new System.Drawing.Size(69, 20);
            this.txtTotalPcO.TabIndex = 5;
            this.txtTotalPcO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDoneOrderSave
            // 
            this.btnDoneOrderSave.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.btn_Done1;
            this.btnDoneOrderSave.Location = new System.Drawing.Point(664, 254);
            this.btnDoneOrderSave.Name = "btnDoneOrderSave";
            this.btnDoneOrderSave.Size = new System.Drawing.Size(75, 26);
            this.btnDoneOrderSave.TabIndex = 25;
            this.btnDoneOrderSave.Tag = "";
            this.btnDoneOrderSave.UseVisualStyleBackColor = true;
            this.btnDoneOrderSave.Click += new System.EventHandler(this.btnOrderSave_Click);
            // 
            // txtDetailO
            // 
            this.txtDetailO.Location = new System.Drawing.Point(722, 95);
            this.txtDetailO.Name = "txtDetailO";
            this.txtDetailO.Size = new System.Drawing.Size(115, 20);
            this.txtDetailO.TabIndex = 9;
            // 
            // cmbItemNameO
            // 
            this.cmbItemNameO.FormattingEnabled = true;
            this.cmbItemNameO.Location = new System.Drawing.Point(127, 94);
            this.cmbItemNameO.Name = "cmbItemNameO";
            this.cmbItemNameO.Size = new System.Drawing.Size(172, 21);
            this.cmbItemNameO.TabIndex = 2;
            this.cmbItemNameO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameO_KeyUp);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetail.Location = new System.Drawing.Point(866, 94);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(25, 21);
            this.btnAddDetail.TabIndex = 10;
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // grdOrder
            // 
            this.grdOrder.AllowUserToAddRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDO,
            this.gcItemNameO,
            this.gcPcO,
            this.gcWeightO,
            this.gcTotalPcO,
            this.gcTotalWeightO,
            this.gcIssuePcO,
            this.gcIssueWeightO,
            this.gcDetailO,
            this.gcRecipeSrNoO,
            this.gcIRTypeIDO,
            this.gcQtyStockCO,
            this.gcWeightStockCO,
            this.gcWtPerQtyIDO,
            this.gcWtPerQtyO,
            this.gcExRQtyO,
            this.gcExRWtO,
            this.gcAutoExRO,
            this.gcAddO,
            this.gcDeleteO});
            this.grdOrder.Location = new System.Drawing.Point(7, 123);
            this.grdOrder.Name = "grdOrder";
            this.grdOrder.RowHeadersVisible = false;
            this.grdOrder.Size = new System.Drawing.Size(884, 118);
            this.grdOrder.TabIndex = 1;
            this.grdOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrder_CellDoubleClick);
            this.grdOrder.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrder_CellEndEdit);
            this.grdOrder.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrder_CellValueChanged);
            this.grdOrder.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdOrder_DataError);
            this.grdOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdOrder_KeyUp);
            // 
            // gcItemIDO
            // 
            this.gcItemIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDO.DataPropertyName = "ItemID";
            this.gcItemIDO.HeaderText = "ItemID";
            this.gcItemIDO.Name = "gcItemIDO";
            this.gcItemIDO.Visible = false;
            // 
            // gcItemNameO
            // 
            this.gcItemNameO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameO.DataPropertyName = "ItemName";
            this.gcItemNameO.HeaderText = "Item";
            this.gcItemNameO.Name = "gcItemNameO";
            this.gcItemNameO.ReadOnly = true;
            // 
            // gcPcO
            // 
            this.gcPcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcO.DataPropertyName = "Pc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.NullValue = null;
            this.gcPcO.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcPcO.HeaderText = "Qty";
            this.gcPcO.Name = "gcPcO";
            this.gcPcO.Width = 70;
            // 
            // gcWeightO
            // 
            this.gcWeightO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightO.DataPropertyName = "Weight";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.NullValue = null;
            this.gcWeightO.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcWeightO.HeaderText = "Weight";
            this.gcWeightO.Name = "gcWeightO";
            this.gcWeightO.Width = 70;
            // 
            // gcTotalPcO
            // 
            this.gcTotalPcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalPcO.DataPropertyName = "TotalPc";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalPcO.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcTotalPcO.HeaderText = "T Qty";
            this.gcTotalPcO.Name = "gcTotalPcO";
            this.gcTotalPcO.ReadOnly = true;
            this.gcTotalPcO.Width = 70;
            // 
            // gcTotalWeightO
            // 
            this.gcTotalWeightO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalWeightO.DataPropertyName = "TotalWeight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalWeightO.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcTotalWeightO.HeaderText = "T Wt";
            this.gcTotalWeightO.Name = "gcTotalWeightO";
            this.gcTotalWeightO.ReadOnly = true;
            this.gcTotalWeightO.Width = 70;
            // 
            // gcIssuePcO
            // 
            this.gcIssuePcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssuePcO.DataPropertyName = "IssuePc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcIssuePcO.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcIssuePcO.HeaderText = "Iss Qty";
            this.gcIssuePcO.Name = "gcIssuePcO";
            this.gcIssuePcO.ReadOnly = true;
            this.gcIssuePcO.Width = 70;
            // 
            // gcIssueWeightO
            // 
            this.gcIssueWeightO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueWeightO.DataPropertyName = "IssueWeight";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcIssueWeightO.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcIssueWeightO.HeaderText = "Iss Wt";
            this.gcIssueWeightO.Name = "gcIssueWeightO";
            this.gcIssueWeightO.ReadOnly = true;
            this.gcIssueWeightO.Width = 70;
            // 
            // gcDetailO
            // 
            this.gcDetailO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDetailO.DataPropertyName = "Detail";
            this.gcDetailO.HeaderText = "Remark";
            this.gcDetailO.Name = "gcDetailO";
            this.gcDetailO.Width = 118;
            // 
            // gcRecipeSrNoO
            // 
            this.gcRecipeSrNoO.DataPropertyName = "RecipeSrNo";
            this.gcRecipeSrNoO.HeaderText = "RecipeSrNo";
            this.gcRecipeSrNoO.Name = "gcRecipeSrNoO";
            this.gcRecipeSrNoO.Visible = false;
            // 
            // gcIRTypeIDO
            // 
            this.gcIRTypeIDO.DataPropertyName = "IRTypeID";
            this.gcIRTypeIDO.HeaderText = "IRTypeID";
            this.gcIRTypeIDO.Name = "gcIRTypeIDO";
            this.gcIRTypeIDO.Visible = false;
            // 
            // gcQtyStockCO
            // 
            this.gcQtyStockCO.DataPropertyName = "QtyStockC";
            this.gcQtyStockCO.HeaderText = "QtyStockC";
            this.gcQtyStockCO.Name = "gcQtyStockCO";
            this.gcQtyStockCO.Visible = false;
            // 
            // gcWeightStockCO
            // 
            this.gcWeightStockCO.DataPropertyName = "WeightStockC";
            this.gcWeightStockCO.HeaderText = "WeightStockC";
            this.gcWeightStockCO.Name = "gcWeightStockCO";
            this.gcWeightStockCO.Visible = false;
            // 
            // gcWtPerQtyIDO
            // 
            this.gcWtPerQtyIDO.DataPropertyName = "WtPerQtyID";
            this.gcWtPerQtyIDO.HeaderText = "WtPerQtyID";
            this.gcWtPerQtyIDO.Name = "gcWtPerQtyIDO";
            this.gcWtPerQtyIDO.Visible = false;
            // 
            // gcWtPerQtyO
            // 
            this.gcWtPerQtyO.DataPropertyName = "WtPerQty";
            this.gcWtPerQtyO.HeaderText = "WtPerQty";
            this.gcWtPerQtyO.Name = "gcWtPerQtyO";
            this.gcWtPerQtyO.Visible = false;
            // 
            // gcExRQtyO
            // 
            this.gcExRQtyO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcExRQtyO.DataPropertyName = "ExRQty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcExRQtyO.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcExRQtyO.HeaderText = "Ex.R Qty";
            this.gcExRQtyO.Name = "gcExRQtyO";
            this.gcExRQtyO.Visible = false;
            this.gcExRQtyO.Width = 70;
            // 
            // gcExRWtO
            // 
            this.gcExRWtO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcExRWtO.DataPropertyName = "ExRWt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcExRWtO.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcExRWtO.HeaderText = "Ex.R Wt";
            this.gcExRWtO.Name = "gcExRWtO";
            this.gcExRWtO.Visible = false;
            this.gcExRWtO.Width = 70;
            // 
            // gcAutoExRO
            // 
            this.gcAutoExRO.DataPropertyName = "AutoExR";
            this.gcAutoExRO.FalseValue = "0";
            this.gcAutoExRO.HeaderText = "AutoExR";
            this.gcAutoExRO.Name = "gcAutoExRO";
            this.gcAutoExRO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcAutoExRO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcAutoExRO.TrueValue = "1";
            this.gcAutoExRO.Visible = false;
            // 
            // gcAddO
            // 
            this.gcAddO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAddO.HeaderText = "";
            this.gcAddO.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.gcAddO.Name = "gcAddO";
            this.gcAddO.ReadOnly = true;
            this.gcAddO.Width = 25;
            // 
            // gcDeleteO
            // 
            this.gcDeleteO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteO.HeaderText = "";
            this.gcDeleteO.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDeleteO.Name = "gcDeleteO";
            this.gcDeleteO.ReadOnly = true;
            this.gcDeleteO.Width = 25;
            // 
            // txtWeightO
            // 
            this.txtWeightO.Location = new System.Drawing.Point(371, 95);
            this.txtWeightO.Name = "txtWeightO";
            this.txtWeightO.Size = new System.Drawing.Size(69, 20);
            this.txtWeightO.TabIndex = 4;
            this.txtWeightO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeightO_KeyPress);
            this.txtWeightO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWeightO_KeyUp);
            this.txtWeightO.Leave += new System.EventHandler(this.txtWeightO_Leave);
            // 
            // txtPcO
            // 
            this.txtPcO.Location = new System.Drawing.Point(301, 95);
            this.txtPcO.Name = "txtPcO";
            this.txtPcO.Size = new System.Drawing.Size(69, 20);
            this.txtPcO.TabIndex = 3;
            this.txtPcO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItem2Group_KeyPress);
            this.txtPcO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPcO_KeyUp);
            this.txtPcO.Leave += new System.EventHandler(this.txtPcO_Leave);
            // 
            // chkIsProcessFinish
            // 
            this.chkIsProcessFinish.AutoSize = true;
            this.chkIsProcessFinish.Location = new System.Drawing.Point(1002, 607);
            this.chkIsProcessFinish.Name = "chkIsProcessFinish";
            this.chkIsProcessFinish.Size = new System.Drawing.Size(94, 17);
            this.chkIsProcessFinish.TabIndex = 15;
            this.chkIsProcessFinish.Tag = "*";
            this.chkIsProcessFinish.Text = "Process Finish";
            this.chkIsProcessFinish.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1217, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 254;
            this.label5.Text = "Weight";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // txtWeightLot
            // 
            this.txtWeightLot.Location = new System.Drawing.Point(1272, 4);
            this.txtWeightLot.MaxLength = 20;
            this.txtWeightLot.Name = "txtWeightLot";
            this.txtWeightLot.Size = new System.Drawing.Size(67, 20);
            this.txtWeightLot.TabIndex = 8;
            this.txtWeightLot.Tag = "*";
            this.txtWeightLot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightLot.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(975, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 253;
            this.label10.Text = "Item Name";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbItemNameLot
            // 
            this.cmbItemNameLot.Enabled = false;
            this.cmbItemNameLot.FormattingEnabled = true;
            this.cmbItemNameLot.Location = new System.Drawing.Point(1060, 4);
            this.cmbItemNameLot.Name = "cmbItemNameLot";
            this.cmbItemNameLot.Size = new System.Drawing.Size(150, 21);
            this.cmbItemNameLot.TabIndex = 7;
            this.cmbItemNameLot.Tag = "";
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Location = new System.Drawing.Point(853, 8);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Size = new System.Drawing.Size(54, 13);
            this.lblDueDays.TabIndex = 121;
            this.lblDueDays.Text = "Due Days";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Location = new System.Drawing.Point(926, 4);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(42, 20);
            this.txtDueDays.TabIndex = 6;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkReturn
            // 
            this.chkReturn.AutoSize = true;
            this.chkReturn.Location = new System.Drawing.Point(7, 252);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Size = new System.Drawing.Size(58, 17);
            this.chkReturn.TabIndex = 10;
            this.chkReturn.Text = "Return";
            this.chkReturn.UseVisualStyleBackColor = true;
            this.chkReturn.CheckedChanged += new System.EventHandler(this.chkReturn_CheckedChanged);
            // 
            // btnAddLotNo
            // 
            this.btnAddLotNo.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnAddLotNo.Location = new System.Drawing.Point(820, 2);
            this.btnAddLotNo.Name = "btnAddLotNo";
            this.btnAddLotNo.Size = new System.Drawing.Size(28, 24);
            this.btnAddLotNo.TabIndex = 5;
            this.btnAddLotNo.TabStop = false;
            this.btnAddLotNo.Tag = "*";
            this.btnAddLotNo.UseVisualStyleBackColor = true;
            this.btnAddLotNo.Click += new System.EventHandler(this.btnAddItemLot_Click);
            // 
            // grbIssue
            // 
            this.grbIssue.Controls.Add(this.btnAddRecipeI);
            this.grbIssue.Controls.Add(this.pnlLot);
            this.grbIssue.Controls.Add(this.btnIssuePopup);
            this.grbIssue.Controls.Add(this.pnlIssueAD);
            this.grbIssue.Controls.Add(this.label22);
            this.grbIssue.Controls.Add(this.cmbUnitI);
            this.grbIssue.Controls.Add(this.label21);
            this.grbIssue.Controls.Add(this.txtTotalAmountI);
            this.grbIssue.Controls.Add(this.lblAmountI);
            this.grbIssue.Controls.Add(this.lblStockValueI);
            this.grbIssue.Controls.Add(this.txtStockValueI);
            this.grbIssue.Controls.Add(this.txtTotalBags);
            this.grbIssue.Controls.Add(this.pnlIssueBagWt);
            this.grbIssue.Controls.Add(this.btnAddIssueWt);
            this.grbIssue.Controls.Add(this.label18);
            this.grbIssue.Controls.Add(this.txtBagWtI);
            this.grbIssue.Controls.Add(this.txtCatIDI);
            this.grbIssue.Controls.Add(this.txtItemIDI);
            this.grbIssue.Controls.Add(this.txtTotalNetI);
            this.grbIssue.Controls.Add(this.btnAddWeightIssue);
            this.grbIssue.Controls.Add(this.lblBagWt);
            this.grbIssue.Controls.Add(this.txtLessI);
            this.grbIssue.Controls.Add(this.label11);
            this.grbIssue.Controls.Add(this.txtNetI);
            this.grbIssue.Controls.Add(this.txtCpgI);
            this.grbIssue.Controls.Add(this.label1);
            this.grbIssue.Controls.Add(this.txtRemarkI);
            this.grbIssue.Controls.Add(this.lblWeight);
            this.grbIssue.Controls.Add(this.label12);
            this.grbIssue.Controls.Add(this.dtpDateI);
            this.grbIssue.Controls.Add(this.txtTotalPcI);
            this.grbIssue.Controls.Add(this.btnAddDetails);
            this.grbIssue.Controls.Add(this.txtGrossI);
            this.grbIssue.Controls.Add(this.lblIssuePc);
            this.grbIssue.Controls.Add(this.txtPcI);
            this.grbIssue.Controls.Add(this.grdIssue);
            this.grbIssue.Controls.Add(this.cmbItemNameI);
            this.grbIssue.Controls.Add(this.txtTotalGrossI);
            this.grbIssue.Controls.Add(this.lblMeltingMetal);
            this.grbIssue.Controls.Add(this.txtAmountI);
            this.grbIssue.Location = new System.Drawing.Point(3, 33);
            this.grbIssue.Name = "grbIssue";
            this.grbIssue.Size = new System.Drawing.Size(1336, 220);
            this.grbIssue.TabIndex = 9;
            this.grbIssue.TabStop = false;
            this.grbIssue.Text = "Issue";
            // 
            // btnAddRecipeI
            // 
            this.btnAddRecipeI.Image = global::FentaNia.LanvaRio.Properties.Resources.Info_Button;
            this.btnAddRecipeI.Location = new System.Drawing.Point(890, 39);
            this.btnAddRecipeI.Name = "btnAddRecipeI";
            this.btnAddRecipeI.Size = new System.Drawing.Size(25, 25);
            this.btnAddRecipeI.TabIndex = 520;
            this.btnAddRecipeI.TabStop = false;
            this.btnAddRecipeI.UseVisualStyleBackColor = true;
            this.btnAddRecipeI.Click += new System.EventHandler(this.btnpopupLesswt_Click);
            // 
            // pnlLot
            // 
            this.pnlLot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLot.Controls.Add(this.chkAuto);
            this.pnlLot.Controls.Add(this.lblOrderQty);
            this.pnlLot.Controls.Add(this.txtQtyLotNew);
            this.pnlLot.Controls.Add(this.dtpLotDate);
            this.pnlLot.Controls.Add(this.label19);
            this.pnlLot.Controls.Add(this.label20);
            this.pnlLot.Controls.Add(this.txtLotNo);
            this.pnlLot.Controls.Add(this.lblOrderWeight);
            this.pnlLot.Controls.Add(this.txtWeightLotNew);
            this.pnlLot.Controls.Add(this.lblReqWeight);
            this.pnlLot.Controls.Add(this.cmbItemNameNewLot);
            this.pnlLot.Controls.Add(this.btnAddItemNewLot);
            this.pnlLot.Controls.Add(this.imgLot);
            this.pnlLot.Controls.Add(this.lblLot);
            this.pnlLot.Controls.Add(this.btnLotSave);
            this.pnlLot.Controls.Add(this.btnLotClose);
            this.pnlLot.Location = new System.Drawing.Point(3, 69);
            this.pnlLot.Name = "pnlLot";
            this.pnlLot.Size = new System.Drawing.Size(280, 195);
            this.pnlLot.TabIndex = 232;
            this.pnlLot.Visible = false;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(213, 32);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(48, 17);
            this.chkAuto.TabIndex = 276;
            this.chkAuto.Text = "Auto";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // lblOrderQty
            // 
            this.lblOrderQty.AutoSize = true;
            this.lblOrderQty.Location = new System.Drawing.Point(10, 139);
            this.lblOrderQty.Name = "lblOrderQty";
            this.lblOrderQty.Size = new System.Drawing.Size(52, 13);
            this.lblOrderQty.TabIndex = 285;
            this.lblOrderQty.Text = "Order Qty";
            this.lblOrderQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtQtyLotNew
            // 
            this.txtQtyLotNew.Location = new System.Drawing.Point(91, 136);
            this.txtQtyLotNew.Name = "txtQtyLotNew";
            this.txtQtyLotNew.Size = new System.Drawing.Size(88, 20);
            this.txtQtyLotNew.TabIndex = 284;
            this.txtQtyLotNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpLotDate
            // 
            this.dtpLotDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLotDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLotDate.Location = new System.Drawing.Point(91, 56);
            this.dtpLotDate.Name = "dtpLotDate";
            this.dtpLotDate.Size = new System.Drawing.Size(149, 20);
            this.dtpLotDate.TabIndex = 277;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 13);
            this.label19.TabIndex = 283;
            this.label19.Text = "Date";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 282;
            this.label20.Text = "Lot No.";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(91, 31);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(118, 20);
            this.txtLotNo.TabIndex = 275;
            // 
            // lblOrderWeight
            // 
            this.lblOrderWeight.AutoSize = true;
            this.lblOrderWeight.Location = new System.Drawing.Point(10, 113);
            this.lblOrderWeight.Name = "lblOrderWeight";
            this.lblOrderWeight.Size = new System.Drawing.Size(50, 13);
            this.lblOrderWeight.TabIndex = 281;
            this.lblOrderWeight.Text = "Order Wt";
            this.lblOrderWeight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtWeightLotNew
            // 
            this.txtWeightLotNew.Location = new System.Drawing.Point(91, 110);
            this.txtWeightLotNew.Name = "txtWeightLotNew";
            this.txtWeightLotNew.Size = new System.Drawing.Size(88, 20);
            this.txtWeightLotNew.TabIndex = 279;
            this.txtWeightLotNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReqWeight
            // 
            this.lblReqWeight.AutoSize = true;
            this.lblReqWeight.Location = new System.Drawing.Point(10, 86);
            this.lblReqWeight.Name = "lblReqWeight";
            this.lblReqWeight.Size = new System.Drawing.Size(56, 13);
            this.lblReqWeight.TabIndex = 280;
            this.lblReqWeight.Text = "Order Item";
            this.lblReqWeight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemNameNewLot
            // 
            this.cmbItemNameNewLot.DropDownWidth = 300;
            this.cmbItemNameNewLot.FormattingEnabled = true;
            this.cmbItemNameNewLot.Location = new System.Drawing.Point(91, 83);
            this.cmbItemNameNewLot.Name = "cmbItemNameNewLot";
            this.cmbItemNameNewLot.Size = new System.Drawing.Size(149, 21);
            this.cmbItemNameNewLot.TabIndex = 278;
            this.cmbItemNameNewLot.Tag = "";
            this.cmbItemNameNewLot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameNewLot_KeyUp);
            // 
            // btnAddItemNewLot
            // 
            this.btnAddItemNewLot.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItemNewLot.Image")));
            this.btnAddItemNewLot.Location = new System.Drawing.Point(243, 55);
            this.btnAddItemNewLot.Name = "btnAddItemNewLot";
            this.btnAddItemNewLot.Size = new System.Drawing.Size(23, 23);
            this.btnAddItemNewLot.TabIndex = 273;
            this.btnAddItemNewLot.TabStop = false;
            this.btnAddItemNewLot.Tag = "*";
            this.btnAddItemNewLot.UseVisualStyleBackColor = true;
            this.btnAddItemNewLot.Click += new System.EventHandler(this.btnAddItemNewLot_Click);
            // 
            // imgLot
            // 
            this.imgLot.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.imgLot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgLot.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.imgLot.Location = new System.Drawing.Point(251, 1);
            this.imgLot.Margin = new System.Windows.Forms.Padding(0);
            this.imgLot.Name = "imgLot";
            this.imgLot.Size = new System.Drawing.Size(23, 21);
            this.imgLot.TabIndex = 66;
            this.imgLot.TabStop = false;
            // 
            // lblLot
            // 
            this.lblLot.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLot.ForeColor = System.Drawing.Color.White;
            this.lblLot.Image = ((System.Drawing.Image)(resources.GetObject("lblLot.Image")));
            this.lblLot.Location = new System.Drawing.Point(1, 1);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(275, 21);
            this.lblLot.TabIndex = 65;
            this.lblLot.Text = "New Lot";
            this.lblLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLotSave
            // 
            this.btnLotSave.Location = new System.Drawing.Point(29, 162);
            this.btnLotSave.Name = "btnLotSave";
            this.btnLotSave.Size = new System.Drawing.Size(95, 23);
            this.btnLotSave.TabIndex = 8;
            this.btnLotSave.Tag = "*";
            this.btnLotSave.Text = "Save";
            this.btnLotSave.UseVisualStyleBackColor = true;
            this.btnLotSave.Click += new System.EventHandler(this.btnLotSave_Click);
            // 
            // btnLotClose
            // 
            this.btnLotClose.Location = new System.Drawing.Point(152, 162);
            this.btnLotClose.Name = "btnLotClose";
            this.btnLotClose.Size = new System.Drawing.Size(92, 23);
            this.btnLotClose.TabIndex = 9;
            this.btnLotClose.Tag = "*";
            this.btnLotClose.Text = "Close";
            this.btnLotClose.UseVisualStyleBackColor = true;
            this.btnLotClose.Click += new System.EventHandler(this.btnLotClose_Click);
            // 
            // btnIssuePopup
            // 
            this.btnIssuePopup.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
            this.btnIssuePopup.Location = new System.Drawing.Point(110, 40);
            this.btnIssuePopup.Name = "btnIssuePopup";
            this.btnIssuePopup.Size = new System.Drawing.Size(25, 24);
            this.btnIssuePopup.TabIndex = 1;
            this.btnIssuePopup.Tag = "";
            this.btnIssuePopup.UseVisualStyleBackColor = true;
            this.btnIssuePopup.Click += new System.EventHandler(this.btnIssuePopup_Click);
            // 
            // pnlIssueAD
            // 
            this.pnlIssueAD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlIssueAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtSave);
            this.pnlIssueAD.Controls.Add(this.panelIssueADItem);
            this.pnlIssueAD.Controls.Add(this.grdIssueAD);
            this.pnlIssueAD.Controls.Add(this.btnIssueADWtClose);
            this.pnlIssueAD.Location = new System.Drawing.Point(561, 57);
            this.pnlIssueAD.Name = "pnlIssueAD";
            this.pnlIssueAD.Size = new System.Drawing.Size(296, 147);
            this.pnlIssueAD.TabIndex = 256;
            this.pnlIssueAD.Visible = false;
            // 
            // btnIssueADWtSave
            // 
            this.btnIssueADWtSave.Location = new System.Drawing.Point(40, 121);
            this.btnIssueADWtSave.Name = "btnIssueADWtSave";
            this.btnIssueADWtSave.Size = new System.Drawing.Size(95, 23);
            this.btnIssueADWtSave.TabIndex = 5;
            this.btnIssueADWtSave.Tag = "*";
            this.btnIssueADWtSave.Text = "Save";
            this.btnIssueADWtSave.UseVisualStyleBackColor = true;
            // 
            // panelIssueADItem
            // 
            this.panelIssueADItem.Controls.Add(this.cmbIssueADItem);
            this.panelIssueADItem.Controls.Add(this.btnAddADIssue);
            this.panelIssueADItem.Controls.Add(this.txtIssueADWeight);
            this.panelIssueADItem.Controls.Add(this.txtIssueADPc);
            this.panelIssueADItem.Location = new System.Drawing.Point(6, 4);
            this.panelIssueADItem.Name = "panelIssueADItem";
            this.panelIssueADItem.Size = new System.Drawing.Size(281, 35);
            this.panelIssueADItem.TabIndex = 0;
            // 
            // cmbIssueADItem
            // 
            this.cmbIssueADItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIssueADItem.FormattingEnabled = true;
            this.cmbIssueADItem.Location = new System.Drawing.Point(10, 6);
            this.cmbIssueADItem.Name = "cmbIssueADItem";
            this.cmbIssueADItem.Size = new System.Drawing.Size(101, 21);
            this.cmbIssueADItem.TabIndex = 4;
            // 
            // btnAddADIssue
            // 
            this.btnAddADIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddADIssue.Location = new System.Drawing.Point(254, 6);
            this.btnAddADIssue.Name = "btnAddADIssue";
            this.btnAddADIssue.Size = new System.Drawing.Size(25, 21);
            this.btnAddADIssue.TabIndex = 3;
            this.btnAddADIssue.UseVisualStyleBackColor = true;
            // 
            // txtIssueADWeight
            // 
            this.txtIssueADWeight.Location = new System.Drawing.Point(115, 6);
            this.txtIssueADWeight.Name = "txtIssueADWeight";
            this.txtIssueADWeight.Size = new System.Drawing.Size(78, 20);
            this.txtIssueADWeight.TabIndex = 1;
            this.txtIssueADWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIssueADPc
            // 
            this.txtIssueADPc.Location = new System.Drawing.Point(195, 6);
            this.txtIssueADPc.Name = "txtIssueADPc";
            this.txtIssueADPc.Size = new System.Drawing.Size(57, 20);
            this.txtIssueADPc.TabIndex = 2;
            this.txtIssueADPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdIssueAD
            // 
            this.grdIssueAD.AllowUserToAddRows = false;
            this.grdIssueAD.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdIssueAD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdIssueAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdIssueAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessIssue,
            this.gcItemNameLessIssue,
            this.gcWeightLessIssue,
            this.gcPcLessIssue,
            this.gcDeleteIssueAD});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdIssueAD.DefaultCellStyle = dataGridViewCellStyle17;
            this.grdIssueAD.Location = new System.Drawing.Point(12, 42);
            this.grdIssueAD.Name = "grdIssueAD";
            this.grdIssueAD.ReadOnly = true;
            this.grdIssueAD.RowHeadersVisible = false;
            this.grdIssueAD.Size = new System.Drawing.Size(276, 77);
            this.grdIssueAD.TabIndex = 4;
            this.grdIssueAD.TabStop = false;
            // 
            // gcItemIDLessIssue
            // 
            this.gcItemIDLessIssue.DataPropertyName = "ItemID";
            this.gcItemIDLessIssue.HeaderText = "ItemID";
            this.gcItemIDLessIssue.Name = "gcItemIDLessIssue";
            this.gcItemIDLessIssue.ReadOnly = true;
            this.gcItemIDLessIssue.Visible = false;
            // 
            // gcItemNameLessIssue
            // 
            this.gcItemNameLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemNameLessIssue.DataPropertyName = "ItemName";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.gcItemNameLessIssue.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcItemNameLessIssue.HeaderText = "Item";
            this.gcItemNameLessIssue.Name = "gcItemNameLessIssue";
            this.gcItemNameLessIssue.ReadOnly = true;
            // 
            // gcWeightLessIssue
            // 
            this.gcWeightLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWeightLessIssue.DataPropertyName = "Weight";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle19.Format = "N3";
            dataGridViewCellStyle19.NullValue = null;
            this.gcWeightLessIssue.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcWeightLessIssue.HeaderText = "Weight";
            this.gcWeightLessIssue.MinimumWidth = 80;
            this.gcWeightLessIssue.Name = "gcWeightLessIssue";
            this.gcWeightLessIssue.ReadOnly = true;
            this.gcWeightLessIssue.Width = 80;
            // 
            // gcPcLessIssue
            // 
            this.gcPcLessIssue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPcLessIssue.DataPropertyName = "Pc";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle20.Format = "N3";
            dataGridViewCellStyle20.NullValue = null;
            this.gcPcLessIssue.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcPcLessIssue.HeaderText = "Pc";
            this.gcPcLessIssue.MinimumWidth = 60;
            this.gcPcLessIssue.Name = "gcPcLessIssue";
            this.gcPcLessIssue.ReadOnly = true;
            this.gcPcLessIssue.Width = 60;
            // 
            // gcDeleteIssueAD
            // 
            this.gcDeleteIssueAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDeleteIssueAD.HeaderText = "";
            this.gcDeleteIssueAD.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
        }
    }
}
