using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBill));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlItemStock.Controls.Add(this.txtItemStockTotal);
            this.pnlItemStock.Location = new System.Drawing.Point(6, 86);
            this.pnlItemStock.Name = "pnlItemStock";
            this.pnlItemStock.Size = new System.Drawing.Size(347, 170);
            this.pnlItemStock.TabIndex = 224;
            this.pnlItemStock.Visible = false;
            // 
            // txtItemStockQtyTotal
            // 
            this.txtItemStockQtyTotal.Enabled = false;
            this.txtItemStockQtyTotal.Location = new System.Drawing.Point(241, 138);
            this.txtItemStockQtyTotal.Name = "txtItemStockQtyTotal";
            this.txtItemStockQtyTotal.ReadOnly = true;
            this.txtItemStockQtyTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemStockQtyTotal.Size = new System.Drawing.Size(93, 20);
            this.txtItemStockQtyTotal.TabIndex = 5;
            this.txtItemStockQtyTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdItemStock
            // 
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle54;
            this.grdItemStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemTouch,
            this.gcItemGross,
            this.QtyPerPack,
            this.Qty,
            this.gcItemStockColor});
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemStock.DefaultCellStyle = dataGridViewCellStyle55;
            this.grdItemStock.Location = new System.Drawing.Point(6, 5);
            this.grdItemStock.Name = "grdItemStock";
            this.grdItemStock.ReadOnly = true;
            this.grdItemStock.RowHeadersVisible = false;
            this.grdItemStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemStock.Size = new System.Drawing.Size(334, 125);
            this.grdItemStock.TabIndex = 1;
            this.grdItemStock.TabStop = false;
            // 
            // gcItemTouch
            // 
            this.gcItemTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemTouch.DataPropertyName = "ItemName";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle56.Format = "N2";
            dataGridViewCellStyle56.NullValue = null;
            this.gcItemTouch.DefaultCellStyle = dataGridViewCellStyle56;
            this.gcItemTouch.HeaderText = "Item Name";
            this.gcItemTouch.Name = "gcItemTouch";
            this.gcItemTouch.ReadOnly = true;
            // 
            // gcItemGross
            // 
            this.gcItemGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemGross.DataPropertyName = "Gross";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle57.NullValue = null;
            this.gcItemGross.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcItemGross.HeaderText = "Wt/Box";
            this.gcItemGross.MinimumWidth = 70;
            this.gcItemGross.Name = "gcItemGross";
            this.gcItemGross.ReadOnly = true;
            this.gcItemGross.Width = 70;
            // 
            // QtyPerPack
            // 
            this.QtyPerPack.DataPropertyName = "QtyPerPack";
            this.QtyPerPack.HeaderText = "Qty Per Pack";
            this.QtyPerPack.MinimumWidth = 70;
            this.QtyPerPack.Name = "QtyPerPack";
            this.QtyPerPack.ReadOnly = true;
            this.QtyPerPack.Width = 70;
            // 
            // Qty
            // 
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N3";
            dataGridViewCellStyle58.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle58;
            this.Qty.HeaderText = "Qty";
            this.Qty.MinimumWidth = 70;
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 70;
            // 
            // gcItemStockColor
            // 
            this.gcItemStockColor.DataPropertyName = "Color";
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemStockColor.DefaultCellStyle = dataGridViewCellStyle59;
            this.gcItemStockColor.HeaderText = "Color";
            this.gcItemStockColor.Name = "gcItemStockColor";
            this.gcItemStockColor.ReadOnly = true;
            this.gcItemStockColor.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 140);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Total";
            // 
            // txtItemStockTotal
            // 
            this.txtItemStockTotal.Enabled = false;
            this.txtItemStockTotal.Location = new System.Drawing.Point(125, 137);
            this.txtItemStockTotal.Name = "txtItemStockTotal";
            this.txtItemStockTotal.ReadOnly = true;
            this.txtItemStockTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemStockTotal.Size = new System.Drawing.Size(93, 20);
            this.txtItemStockTotal.TabIndex = 4;
            this.txtItemStockTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQtyy
            // 
            this.txtTotalQtyy.Enabled = false;
            this.txtTotalQtyy.Location = new System.Drawing.Point(489, 262);
            this.txtTotalQtyy.Name = "txtTotalQtyy";
            this.txtTotalQtyy.ReadOnly = true;
            this.txtTotalQtyy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalQtyy.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQtyy.TabIndex = 136;
            this.txtTotalQtyy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(78, 265);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 135;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalBox
            // 
            this.txtTotalBox.Enabled = false;
            this.txtTotalBox.Location = new System.Drawing.Point(322, 262);
            this.txtTotalBox.Name = "txtTotalBox";
            this.txtTotalBox.ReadOnly = true;
            this.txtTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalBox.Size = new System.Drawing.Size(60, 20);
            this.txtTotalBox.TabIndex = 134;
            this.txtTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Enabled = false;
            this.txtTotalAmt.Location = new System.Drawing.Point(617, 262);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalAmt.Size = new System.Drawing.Size(90, 20);
            this.txtTotalAmt.TabIndex = 132;
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.btnAddLWT);
            this.pnlDetail.Controls.Add(this.btnAddMulLab);
            this.pnlDetail.Controls.Add(this.lblLess);
            this.pnlDetail.Controls.Add(this.txtLess);
            this.pnlDetail.Controls.Add(this.lblGross);
            this.pnlDetail.Controls.Add(this.txtGross);
            this.pnlDetail.Controls.Add(this.txtNet);
            this.pnlDetail.Controls.Add(this.lblNet);
            this.pnlDetail.Controls.Add(this.cmbRatePer);
            this.pnlDetail.Controls.Add(this.lblPackUnit);
            this.pnlDetail.Controls.Add(this.cmbPackUnit);
            this.pnlDetail.Controls.Add(this.lblAmtInWord);
            this.pnlDetail.Controls.Add(this.lblRatePer);
            this.pnlDetail.Controls.Add(this.btnAdd);
            this.pnlDetail.Controls.Add(this.btnAddItem);
            this.pnlDetail.Controls.Add(this.lblBarcode);
            this.pnlDetail.Controls.Add(this.lblItemName);
            this.pnlDetail.Controls.Add(this.cmbItemName);
            this.pnlDetail.Controls.Add(this.chkDirectEntry);
            this.pnlDetail.Controls.Add(this.lblTotalQty);
            this.pnlDetail.Controls.Add(this.txtTotalQty);
            this.pnlDetail.Controls.Add(this.txtPack);
            this.pnlDetail.Controls.Add(this.lblPack);
            this.pnlDetail.Controls.Add(this.lblAmount);
            this.pnlDetail.Controls.Add(this.txtAmount);
            this.pnlDetail.Controls.Add(this.cmbBarcode);
            this.pnlDetail.Controls.Add(this.chkIsBarcode);
            this.pnlDetail.Controls.Add(this.lblLastSale);
            this.pnlDetail.Controls.Add(this.lblCategory);
            this.pnlDetail.Controls.Add(this.cmbCategory);
            this.pnlDetail.Controls.Add(this.lblNarration);
            this.pnlDetail.Controls.Add(this.txtNarration);
            this.pnlDetail.Controls.Add(this.txtQtyPerPack);
            this.pnlDetail.Controls.Add(this.lblQtyPerPackUnit);
            this.pnlDetail.Controls.Add(this.cmbQtyPerPackUnit);
            this.pnlDetail.Controls.Add(this.lblQtyPerPack);
            this.pnlDetail.Controls.Add(this.txtRate);
            this.pnlDetail.Controls.Add(this.lblRate);
            this.pnlDetail.Location = new System.Drawing.Point(5, 12);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1324, 77);
            this.pnlDetail.TabIndex = 0;
            // 
            // btnAddLWT
            // 
            this.btnAddLWT.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLWT.Image")));
            this.btnAddLWT.Location = new System.Drawing.Point(576, 49);
            this.btnAddLWT.Name = "btnAddLWT";
            this.btnAddLWT.Size = new System.Drawing.Size(25, 21);
            this.btnAddLWT.TabIndex = 562;
            this.btnAddLWT.TabStop = false;
            this.btnAddLWT.UseVisualStyleBackColor = true;
            this.btnAddLWT.Visible = false;
            this.btnAddLWT.Click += new System.EventHandler(this.btnAddLWT_Click);
            // 
            // btnAddMulLab
            // 
            this.btnAddMulLab.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMulLab.Image")));
            this.btnAddMulLab.Location = new System.Drawing.Point(891, 48);
            this.btnAddMulLab.Name = "btnAddMulLab";
            this.btnAddMulLab.Size = new System.Drawing.Size(24, 22);
            this.btnAddMulLab.TabIndex = 13;
            this.btnAddMulLab.TabStop = false;
            this.btnAddMulLab.UseVisualStyleBackColor = true;
            this.btnAddMulLab.Visible = false;
            this.btnAddMulLab.Click += new System.EventHandler(this.btnAddMulLab_Click);
            // 
            // lblLess
            // 
            this.lblLess.AutoSize = true;
            this.lblLess.Location = new System.Drawing.Point(483, 28);
            this.lblLess.Name = "lblLess";
            this.lblLess.Size = new System.Drawing.Size(29, 13);
            this.lblLess.TabIndex = 561;
            this.lblLess.Text = "Less";
            this.lblLess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(481, 49);
            this.txtLess.MaxLength = 20;
            this.txtLess.Name = "txtLess";
            this.txtLess.Size = new System.Drawing.Size(60, 20);
            this.txtLess.TabIndex = 6;
            this.txtLess.Tag = "*";
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtLess.Leave += new System.EventHandler(this.txtLess_Leave);
            // 
            // lblGross
            // 
            this.lblGross.AutoSize = true;
            this.lblGross.Location = new System.Drawing.Point(432, 28);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(34, 13);
            this.lblGross.TabIndex = 560;
            this.lblGross.Text = "Gross";
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(421, 49);
            this.txtGross.Name = "txtGross";
            this.txtGross.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGross.Size = new System.Drawing.Size(60, 20);
            this.txtGross.TabIndex = 5;
            this.txtGross.Tag = "*";
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtGross.Leave += new System.EventHandler(this.txtGross_Leave);
            // 
            // txtNet
            // 
            this.txtNet.Enabled = false;
            this.txtNet.Location = new System.Drawing.Point(541, 49);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(60, 20);
            this.txtNet.TabIndex = 7;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(540, 28);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(24, 13);
            this.lblNet.TabIndex = 559;
            this.lblNet.Text = "Net";
            this.lblNet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbRatePer
            // 
            this.cmbRatePer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRatePer.FormattingEnabled = true;
            this.cmbRatePer.ItemHeight = 13;
            this.cmbRatePer.Items.AddRange(new object[] {
            "Pack",
            "Qty"});
            this.cmbRatePer.Location = new System.Drawing.Point(951, 49);
            this.cmbRatePer.Name = "cmbRatePer";
            this.cmbRatePer.Size = new System.Drawing.Size(55, 21);
            this.cmbRatePer.TabIndex = 15;
            this.cmbRatePer.SelectedIndexChanged += new System.EventHandler(this.cmbRatePer_SelectedIndexChanged);
            this.cmbRatePer.Leave += new System.EventHandler(this.cmbRatePer_Leave);
            // 
            // lblPackUnit
            // 
            this.lblPackUnit.AutoSize = true;
            this.lblPackUnit.Location = new System.Drawing.Point(671, 28);
            this.lblPackUnit.Name = "lblPackUnit";
            this.lblPackUnit.Size = new System.Drawing.Size(26, 13);
            this.lblPackUnit.TabIndex = 254;
            this.lblPackUnit.Text = "Unit";
            this.lblPackUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbPackUnit
            // 
            this.cmbPackUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPackUnit.FormattingEnabled = true;
            this.cmbPackUnit.Location = new System.Drawing.Point(661, 49);
            this.cmbPackUnit.Name = "cmbPackUnit";
            this.cmbPackUnit.Size = new System.Drawing.Size(55, 21);
            this.cmbPackUnit.TabIndex = 9;
            this.cmbPackUnit.SelectedIndexChanged += new System.EventHandler(this.cmbPackUnit_SelectedIndexChanged);
            this.cmbPackUnit.Leave += new System.EventHandler(this.cmbBoxUnit_Leave);
            // 
            // lblAmtInWord
            // 
            this.lblAmtInWord.AutoSize = true;
            this.lblAmtInWord.Location = new System.Drawing.Point(1019, 7);
            this.lblAmtInWord.Name = "lblAmtInWord";
            this.lblAmtInWord.Size = new System.Drawing.Size(84, 13);
            this.lblAmtInWord.TabIndex = 252;
            this.lblAmtInWord.Text = "Amount In Word";
            // 
            // lblRatePer
            // 
            this.lblRatePer.AutoSize = true;
            this.lblRatePer.Location = new System.Drawing.Point(970, 28);
            this.lblRatePer.Name = "lblRatePer";
            this.lblRatePer.Size = new System.Drawing.Size(23, 13);
            this.lblRatePer.TabIndex = 251;
            this.lblRatePer.Text = "Per";
            this.lblRatePer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1289, 49);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 27);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItem.Image")));
            this.btnAddItem.Location = new System.Drawing.Point(395, 49);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(25, 21);
            this.btnAddItem.TabIndex = 3;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItemName_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(59, 28);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(47, 13);
            this.lblBarcode.TabIndex = 249;
            this.lblBarcode.Text = "Barcode";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(287, 28);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 248;
            this.lblItemName.Text = "Item Name";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbItemName
            // 
            this.cmbItemName.DropDownHeight = 150;
            this.cmbItemName.DropDownWidth = 500;
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.IntegralHeight = false;
            this.cmbItemName.Location = new System.Drawing.Point(244, 49);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(150, 21);
            this.cmbItemName.TabIndex = 3;
            this.cmbItemName.Tag = "!";
            this.cmbItemName.Enter += new System.EventHandler(this.cmbItemName_Enter_1);
            this.cmbItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbItemName_KeyPress);
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbItemName_Leave);
            // 
            // chkDirectEntry
            // 
            this.chkDirectEntry.AutoSize = true;
            this.chkDirectEntry.Checked = true;
            this.chkDirectEntry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDirectEntry.Location = new System.Drawing.Point(132, 6);
            this.chkDirectEntry.Name = "chkDirectEntry";
            this.chkDirectEntry.Size = new System.Drawing.Size(81, 17);
            this.chkDirectEntry.TabIndex = 245;
            this.chkDirectEntry.TabStop = false;
            this.chkDirectEntry.Text = "Direct Entry";
            this.chkDirectEntry.UseVisualStyleBackColor = true;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Location = new System.Drawing.Point(853, 28);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(23, 13);
            this.lblTotalQty.TabIndex = 242;
            this.lblTotalQty.Text = "Qty";
            this.lblTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new System.Drawing.Point(831, 49);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQty.TabIndex = 12;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtTotalQty.Leave += new System.EventHandler(this.txtTotalQty_Leave);
            // 
            // txtPack
            // 
            this.txtPack.Location = new System.Drawing.Point(601, 49);
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(60, 20);
            this.txtPack.TabIndex = 8;
            this.txtPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            this.txtPack.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.Location = new System.Drawing.Point(601, 28);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(32, 13);
            this.lblPack.TabIndex = 240;
            this.lblPack.Text = "Pack";
            this.lblPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(1020, 28);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 238;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(1006, 49);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(60, 20);
            this.txtAmount.TabIndex = 16;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Location = new System.Drawing.Point(4, 49);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(130, 21);
            this.cmbBarcode.TabIndex = 1;
            this.cmbBarcode.Tag = "!";
            this.cmbBarcode.Leave += new System.EventHandler(this.cmbBarcode_Leave);
            // 
            // chkIsBarcode
            // 
            this.chkIsBarcode.AutoSize = true;
            this.chkIsBarcode.Checked = true;
            this.chkIsBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsBarcode.Location = new System.Drawing.Point(3, 6);
            this.chkIsBarcode.Name = "chkIsBarcode";
            this.chkIsBarcode.Size = new System.Drawing.Size(88, 17);
            this.chkIsBarcode.TabIndex = 0;
            this.chkIsBarcode.Text = "Use Barcode";
            this.chkIsBarcode.UseVisualStyleBackColor = true;
            this.chkIsBarcode.CheckedChanged += new System.EventHandler(this.chkIsBarcode_CheckedChanged);
            // 
            // lblLastSale
            // 
            this.lblLastSale.AutoSize = true;
            this.lblLastSale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastSale.Location = new System.Drawing.Point(266, 1);
            this.lblLastSale.Name = "lblLastSale";
            this.lblLastSale.Size = new System.Drawing.Size(30, 13);
            this.lblLastSale.TabIndex = 221;
            this.lblLastSale.Text = "Last:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(162, 28);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 236;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownWidth = 200;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(134, 49);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(110, 21);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.Tag = "!";
            this.cmbCategory.Enter += new System.EventHandler(this.cmbMark_Enter);
            this.cmbCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbMark_KeyUp);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbMark_Leave);
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(1140, 28);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(50, 13);
            this.lblNarration.TabIndex = 232;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(1066, 49);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(221, 20);
            this.txtNarration.TabIndex = 17;
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.Leave += new System.EventHandler(this.txtNarration_Leave);
            // 
            // txtQtyPerPack
            // 
            this.txtQtyPerPack.Location = new System.Drawing.Point(716, 49);
            this.txtQtyPerPack.Name = "txtQtyPerPack";
            this.txtQtyPerPack.Size = new System.Drawing.Size(60, 20);
            this.txtQtyPerPack.TabIndex = 10;
            this.txtQtyPerPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyPerPack.Enter += new System.EventHandler(this.txtQty_Enter);
            this.txtQtyPerPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQtyPerPack.Leave += new System.EventHandler(this.txtQty_Leave);
            // 
            // lblQtyPerPackUnit
            // 
            this.lblQtyPerPackUnit.AutoSize = true;
            this.lblQtyPerPackUnit.Location = new System.Drawing.Point(790, 28);
            this.lblQtyPerPackUnit.Name = "lblQtyPerPackUnit";
            this.lblQtyPerPackUnit.Size = new System.Drawing.Size(26, 13);
            this.lblQtyPerPackUnit.TabIndex = 171;
            this.lblQtyPerPackUnit.Text = "Unit";
            this.lblQtyPerPackUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbQtyPerPackUnit
            // 
            this.cmbQtyPerPackUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQtyPerPackUnit.FormattingEnabled = true;
            this.cmbQtyPerPackUnit.Location = new System.Drawing.Point(776, 49);
            this.cmbQtyPerPackUnit.Name = "cmbQtyPerPackUnit";
            this.cmbQtyPerPackUnit.Size = new System.Drawing.Size(55, 21);
            this.cmbQtyPerPackUnit.TabIndex = 11;
            this.cmbQtyPerPackUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            this.cmbQtyPerPackUnit.Enter += new System.EventHandler(this.cmbUnit_Enter);
            this.cmbQtyPerPackUnit.Leave += new System.EventHandler(this.cmbUnit_Leave);
            // 
            // lblQtyPerPack
            // 
            this.lblQtyPerPack.AutoSize = true;
            this.lblQtyPerPack.Location = new System.Drawing.Point(720, 28);
            this.lblQtyPerPack.Name = "lblQtyPerPack";
            this.lblQtyPerPack.Size = new System.Drawing.Size(53, 13);
            this.lblQtyPerPack.TabIndex = 231;
            this.lblQtyPerPack.Text = "Qty/Pack";
            this.lblQtyPerPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(891, 49);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(60, 20);
            this.txtRate.TabIndex = 14;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.TextChanged += new System.EventHandler(this.txtLabor_TextChanged);
            this.txtRate.Enter += new System.EventHandler(this.txtLabor_Enter);
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabor_KeyPress);
            this.txtRate.Leave += new System.EventHandler(this.txtLabor_Leave_1);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(906, 28);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(30, 13);
            this.lblRate.TabIndex = 122;
            this.lblRate.Text = "Rate";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle60;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcSrNoBarcode,
            this.gcSrNoItemWise,
            this.gcPackingID,
            this.gcPackingNo,
            this.gcMark,
            this.gcItemNameID,
            this.gcItemName,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcLength,
            this.gcWidth,
            this.gcThickness,
            this.gcBox,
            this.gcPkgUnit,
            this.gcPkgUnitID,
            this.gcNewBox,
            this.gcIsEdit,
            this.gcQty,
            this.gcMUID,
            this.gcUnit,
            this.gcTotalQty,
            this.gcLabor,
            this.gcPerID,
            this.gcPer,
            this.gcItemAmount,
            this.gcDiscPer,
            this.gcDiscAmt,
            this.gcTaxGroupID,
            this.gcTaxGroup,
            this.gcTaxPer,
            this.gcTaxAmt,
            this.gcStockValue,
            this.gcAmount,
            this.gcNarration,
            this.gcOrderID,
            this.gcOrderSrNo,
            this.gcRatePer,
            this.gcLocationID,
            this.gcLocation,
            this.gcSerialNo,
            this.gcBatchNo,
            this.gcExpDate,
            this.gcMRP,
            this.gcExFld1,
            this.gcExFld2,
            this.gcExFld3,
            this.gcSalesManID,
            this.gcSalesMan,
            this.gcMulLabourString,
            this.gcIsCloseOrder,
            this.gcDelete});
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetails.DefaultCellStyle = dataGridViewCellStyle63;
            this.grdDetails.Location = new System.Drawing.Point(5, 95);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.Size = new System.Drawing.Size(1315, 161);
            this.grdDetails.TabIndex = 122;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellContentClick);
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.grdDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetails_KeyDown);
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle61;
            this.gcSrNo.HeaderText = "SrNo";
            this.gcSrNo.MinimumWidth = 10;
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Visible = false;
            this.gcSrNo.Width = 30;
            // 
            // gcSrNoBarcode
            // 
            this.gcSrNoBarcode.DataPropertyName = "SrNoBarcode";
            this.gcSrNoBarcode.HeaderText = "SrNoBarcode";
            this.gcSrNoBarcode.Name = "gcSrNoBarcode";
            this.gcSrNoBarcode.ReadOnly = true;
            this.gcSrNoBarcode.Visible = false;
            // 
            // gcSrNoItemWise
            // 
            this.gcSrNoItemWise.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNoItemWise.DataPropertyName = "SrNoItemWise";
            this.gcSrNoItemWise.HeaderText = "No";
            this.gcSrNoItemWise.Name = "gcSrNoItemWise";
            this.gcSrNoItemWise.Width = 30;
            // 
            // gcPackingID
            // 
            this.gcPackingID.DataPropertyName = "PackingID";
            this.gcPackingID.HeaderText = "PackingID";
            this.gcPackingID.Name = "gcPackingID";
            this.gcPackingID.ReadOnly = true;
            this.gcPackingID.Visible = false;
            // 
            // gcPackingNo
            // 
            this.gcPackingNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackingNo.DataPropertyName = "PackingNo";
            this.gcPackingNo.HeaderText = "Barcode";
            this.gcPackingNo.Name = "gcPackingNo";
            this.gcPackingNo.ReadOnly = true;
            this.gcPackingNo.Width = 105;
            // 
            // gcMark
            // 
            this.gcMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMark.DataPropertyName = "Mark";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcMark.DefaultCellStyle = dataGridViewCellStyle62;
            this.gcMark.HeaderText = "Category";
            this.gcMark.MinimumWidth = 10;
            this.gcMark.Name = "gcMark";
            this.gcMark.ReadOnly = true;
            this.gcMark.Width = 110;
            // 
            // gcItemNameID
            // 
            this.gcItemNameID.DataPropertyName = "ItemNameID";
            this.gcItemNameID.HeaderText = "ItemNameID";
            this.gcItemNameID.Name = "gcItemNameID";
            this.gcItemNameID.ReadOnly = true;
            this.gcItemNameID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle64.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle64;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 50;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            this.gcItemName.Width = 175;
            // 
            // gcGross
            // 
            this.gcGross.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle65;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.Width = 60;
            // 
            // gcLess
            // 
            this.gcLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle66;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.Width = 60;
            // 
            // gcNet
            // 
            this.gcNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle67;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.Width = 60;
            // 
            // gcLength
            // 
            this.gcLength.DataPropertyName = "Length";
            this.gcLength.HeaderText = "Length";
            this.gcLength.Name = "gcLength";
            this.gcLength.Visible = false;
            // 
            // gcWidth
            // 
            this.gcWidth.DataPropertyName = "Width";
            this.gcWidth.HeaderText = "Width";
            this.gcWidth.Name = "gcWidth";
            this.gcWidth.Visible = false;
            // 
            // gcThickness
            // 
            this.gcThickness.DataPropertyName = "Thickness";
            this.gcThickness.HeaderText = "Thickness";
            this.gcThickness.Name = "gcThickness";
            this.gcThickness.Visible = false;
            // 
            // gcBox
            // 
            this.gcBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBox.DataPropertyName = "Box";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBox.DefaultCellStyle = dataGridViewCellStyle68;
            this.gcBox.HeaderText = "Pack";
            this.gcBox.Name = "gcBox";
            this.gcBox.ReadOnly = true;
            this.gcBox.Width = 60;
            // 
            // gcPkgUnit
            // 
            this.gcPkgUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPkgUnit.DataPropertyName = "PkgUnit";
            this.gcPkgUnit.HeaderText = "Unit";
            this.gcPkgUnit.Name = "gcPkgUnit";
            this.gcPkgUnit.ReadOnly = true;
            this.gcPkgUnit.Width = 57;
            // 
            // gcPkgUnitID
            // 
            this.gcPkgUnitID.DataPropertyName = "PkgUnitID";
            this.gcPkgUnitID.HeaderText = "PackUnitID";
            this.gcPkgUnitID.Name = "gcPkgUnitID";
            this.gcPkgUnitID.Visible = false;
            // 
            // gcNewBox
            // 
            this.gcNewBox.DataPropertyName = "NewBox";
            this.gcNewBox.HeaderText = "NewBox";
            this.gcNewBox.Name = "gcNewBox";
            this.gcNewBox.ReadOnly = true;
            this.gcNewBox.Visible = false;
            // 
            // gcIsEdit
            // 
            this.gcIsEdit.DataPropertyName = "IsEdit";
            this.gcIsEdit.HeaderText = "IsEdit";
            this.gcIsEdit.Name = "gcIsEdit";
            this.gcIsEdit.ReadOnly = true;
            this.gcIsEdit.Visible = false;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle69.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle69.Format = "N0";
            dataGridViewCellStyle69.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle69;
            this.gcQty.HeaderText = "Q/P";
            this.gcQty.MinimumWidth = 2;
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            this.gcQty.Width = 60;
            // 
            // gcMUID
            // 
            this.gcMUID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMUID.DataPropertyName = "MUID";
            this.gcMUID.HeaderText = "MUID";
            this.gcMUID.Name = "gcMUID";
            this.gcMUID.ReadOnly = true;
            this.gcMUID.Visible = false;
            this.gcMUID.Width = 57;
            // 
            // gcUnit
            // 
            this.gcUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle70.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcUnit.DefaultCellStyle = dataGridViewCellStyle70;
            this.gcUnit.HeaderText = "Unit";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.ReadOnly = true;
            this.gcUnit.Width = 57;
            // 
            // gcTotalQty
            // 
            this.gcTotalQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalQty.DataPropertyName = "TotalQty";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalQty.DefaultCellStyle = dataGridViewCellStyle71;
            this.gcTotalQty.HeaderText = "Qty";
            this.gcTotalQty.Name = "gcTotalQty";
            this.gcTotalQty.ReadOnly = true;
            this.gcTotalQty.Width = 60;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle72.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle72.NullValue = null;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle72;
            this.gcLabor.HeaderText = "Rate";
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.ReadOnly = true;
            this.gcLabor.Width = 60;
            // 
            // gcPerID
            // 
            this.gcPerID.DataPropertyName = "PerID";
            this.gcPerID.HeaderText = "PerID";
            this.gcPerID.Name = "gcPerID";
            this.gcPerID.ReadOnly = true;
            this.gcPerID.Visible = false;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "Per";
            this.gcPer.HeaderText = "Per";
            this.gcPer.Name = "gcPer";
            this.gcPer.ReadOnly = true;
            this.gcPer.Width = 57;
            // 
            // gcItemAmount
            // 
            this.gcItemAmount.DataPropertyName = "ItemAmount";
            this.gcItemAmount.HeaderText = "ItemAmount";
            this.gcItemAmount.Name = "gcItemAmount";
            this.gcItemAmount.Visible = false;
            // 
            // gcDiscPer
            // 
            this.gcDiscPer.DataPropertyName = "DiscPer";
            this.gcDiscPer.HeaderText = "DiscPer";
            this.gcDiscPer.Name = "gcDiscPer";
            this.gcDiscPer.Visible = false;
            // 
            // gcDiscAmt
            // 
            this.gcDiscAmt.DataPropertyName = "DiscAmt";
            this.gcDiscAmt.HeaderText = "DiscAmt";
            this.gcDiscAmt.Name = "gcDiscAmt";
            this.gcDiscAmt.Visible = false;
            // 
            // gcTaxGroupID
            // 
            this.gcTaxGroupID.DataPropertyName = "TaxGroupID";
            this.gcTaxGroupID.HeaderText = "TaxGroupID";
            this.gcTaxGroupID.Name = "gcTaxGroupID";
            this.gcTaxGroupID.Visible = false;
            // 
            // gcTaxGroup
            // 
            this.gcTaxGroup.DataPropertyName = "TaxGroup";
            this.gcTaxGroup.HeaderText = "TaxGroup";
            this.gcTaxGroup.Name = "gcTaxGroup";
            this.gcTaxGroup.Visible = false;
            // 
            // gcTaxPer
            // 
            this.gcTaxPer.DataPropertyName = "TaxPer";
            this.gcTaxPer.HeaderText = "TaxPer";
            this.gcTaxPer.Name = "gcTaxPer";
            this.gcTaxPer.Visible = false;
            // 
            // gcTaxAmt
            // 
            this.gcTaxAmt.DataPropertyName = "TaxAmt";
            this.gcTaxAmt.HeaderText = "TaxAmt";
            this.gcTaxAmt.Name = "gcTaxAmt";
            this.gcTaxAmt.Visible = false;
            // 
            // gcStockValue
            // 
            this.gcStockValue.DataPropertyName = "StockValue";
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Visible = false;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle73.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle73;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.MinimumWidth = 60;
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            this.gcAmount.Width = 60;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            dataGridViewCellStyle74.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNarration.DefaultCellStyle = dataGridViewCellStyle74;
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // gcOrderID
            // 
            this.gcOrderID.DataPropertyName = "OrderID";
            this.gcOrderID.HeaderText = "OrderID";
            this.gcOrderID.Name = "gcOrderID";
            this.gcOrderID.ReadOnly = true;
            this.gcOrderID.Visible = false;
            // 
            // gcOrderSrNo
            // 
            this.gcOrderSrNo.DataPropertyName = "OrderSrNo";
            this.gcOrderSrNo.HeaderText = "OrderSrNo";
            this.gcOrderSrNo.Name = "gcOrderSrNo";
            this.gcOrderSrNo.Visible = false;
            // 
            // gcRatePer
            // 
            this.gcRatePer.DataPropertyName = "RatePer";
            this.gcRatePer.HeaderText = "RatePer";
            this.gcRatePer.Name = "gcRatePer";
            this.gcRatePer.Visible = false;
            // 
            // gcLocationID
            // 
            this.gcLocationID.DataPropertyName = "LocationID";
            this.gcLocationID.HeaderText = "LocationID";
            this.gcLocationID.Name = "gcLocationID";
            this.gcLocationID.Visible = false;
            // 
            // gcLocation
            // 
            this.gcLocation.DataPropertyName = "Location";
            this.gcLocation.HeaderText = "Location";
            this.gcLocation.Name = "gcLocation";
            this.gcLocation.Visible = false;
            // 
            // gcSerialNo
            // 
            this.gcSerialNo.DataPropertyName = "SerialNo";
            this.gcSerialNo.HeaderText = "SerialNo";
            this.gcSerialNo.Name = "gcSerialNo";
            this.gcSerialNo.Visible = false;
            // 
            // gcBatchNo
            // 
            this.gcBatchNo.DataPropertyName = "BatchNo";
            this.gcBatchNo.HeaderText = "BatchNo";
            this.gcBatchNo.Name = "gcBatchNo";
            this.gcBatchNo.Visible = false;
            // 
            // gcExpDate
            // 
            this.gcExpDate.DataPropertyName = "ExpDate";
            this.gcExpDate.HeaderText = "ExpDate";
            this.gcExpDate.Name = "gcExpDate";
            this.gcExpDate.Visible = false;
            // 
            // gcMRP
            // 
            this.gcMRP.DataPropertyName = "MRP";
            this.gcMRP.HeaderText = "MRP";
            this.gcMRP.Name = "gcMRP";
            this.gcMRP.Visible = false;
            // 
            // gcExFld1
            // 
            this.gcExFld1.DataPropertyName = "ExFld1";
            this.gcExFld1.HeaderText = "ExFld1";
            this.gcExFld1.Name = "gcExFld1";
            this.gcExFld1.Visible = false;
            // 
            // gcExFld2
            // 
            this.gcExFld2.DataPropertyName = "ExFld2";
            this.gcExFld2.HeaderText = "ExFld2";
            this.gcExFld2.Name = "gcExFld2";
            this.gcExFld2.Visible = false;
            // 
            // gcExFld3
            // 
            this.gcExFld3.DataPropertyName = "ExFld3";
            this.gcExFld3.HeaderText = "ExFld3";
            this.gcExFld3.Name = "gcExFld3";
            this.gcExFld3.Visible = false;
            // 
            // gcSalesManID
            // 
            this.gcSalesManID.DataPropertyName = "SalesManID";
            this.gcSalesManID.HeaderText = "SalesManID";
            this.gcSalesManID.Name = "gcSalesManID";
            this.gcSalesManID.Visible = false;
            // 
            // gcSalesMan
            // 
            this.gcSalesMan.DataPropertyName = "SalesMan";
            this.gcSalesMan.HeaderText = "Sales Man";
            this.gcSalesMan.Name = "gcSalesMan";
            this.gcSalesMan.Visible = false;
            // 
            // gcMulLabourString
            // 
            this.gcMulLabourString.DataPropertyName = "LaborString";
            this.gcMulLabourString.HeaderText = "MulLabourString";
            this.gcMulLabourString.Name = "gcMulLabourString";
            this.gcMulLabourString.Visible = false;
            // 
            // gcIsCloseOrder
            // 
            this.gcIsCloseOrder.DataPropertyName = "IsCloseOrder";
            this.gcIsCloseOrder.HeaderText = "";
            this.gcIsCloseOrder.Name = "gcIsCloseOrder";
            this.gcIsCloseOrder.Visible = false;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = ((System.Drawing.Image)(resources.GetObject("gcDelete.Image")));
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcDelete.Width = 25;
            // 
            // pnlPaidReceivedSilver
            // 
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlPayRec);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlTaxCharge);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlHint);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlKasar);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlDiscount);
            this.pnlPaidReceivedSilver.Controls.Add(this.gbClosing);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlTransport);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlBalance);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlTCS);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlGST);
            this.pnlPaidReceivedSilver.Controls.Add(this.tabDetails);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlPaidReceived);
            this.pnlPaidReceivedSilver.Location = new System.Drawing.Point(4, 417);
            this.pnlPaidReceivedSilver.Name = "pnlPaidReceivedSilver";
            this.pnlPaidReceivedSilver.Size = new System.Drawing.Size(1340, 219);
            this.pnlPaidReceivedSilver.TabIndex = 5;
            // 
            // pnlPayRec
            // 
            this.pnlPayRec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPayRec.Controls.Add(this.cmbBank);
            this.pnlPayRec.Controls.Add(this.imgPayRec);
            this.pnlPayRec.Controls.Add(this.cmbPRAccount);
            this.pnlPayRec.Controls.Add(this.cmbPRBy);
            this.pnlPayRec.Controls.Add(this.cmbPRType);
            this.pnlPayRec.Controls.Add(this.txtPRAmount);
            this.pnlPayRec.Controls.Add(this.btnAddPR);
            this.pnlPayRec.Controls.Add(this.txtPRNarration);
            this.pnlPayRec.Controls.Add(this.grdPRDetails);
            this.pnlPayRec.Location = new System.Drawing.Point(691, 29);
            this.pnlPayRec.Name = "pnlPayRec";
            this.pnlPayRec.Size = new System.Drawing.Size(201, 174);
            this.pnlPayRec.TabIndex = 227;
            this.pnlPayRec.Visible = false;
            // 
            // cmbBank
            // 
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.DropDownWidth = 200;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Items.AddRange(new object[] {
            "Cash Chorsha",
            "RTGS Chorsha",
            "Cash Silli",
            "RTGS Silli"});
            this.cmbBank.Location = new System.Drawing.Point(199, 76);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(100, 21);
            this.cmbBank.TabIndex = 10;
            this.cmbBank.Tag = "";
            this.cmbBank.Visible = false;
            // 
            // imgPayRec
            // 
            this.imgPayRec.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imgPayRec.ForeColor = System.Drawing.Color.White;
            this.imgPayRec.Image = ((System.Drawing.Image)(resources.GetObject("imgPayRec.Image")));
            this.imgPayRec.Location = new System.Drawing.Point(-1, 0);
            this.imgPayRec.Name = "imgPayRec";
            this.imgPayRec.Size = new System.Drawing.Size(487, 21);
            this.imgPayRec.TabIndex = 374;
            this.imgPayRec.Text = "Pay/Rec Detail";
            this.imgPayRec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbPRAccount
            // 
            this.cmbPRAccount.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPRAccount.FormattingEnabled = true;
            this.cmbPRAccount.Location = new System.Drawing.Point(187, 29);
            this.cmbPRAccount.Name = "cmbPRAccount";
            this.cmbPRAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbPRAccount.TabIndex = 11;
            this.cmbPRAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbPRAccount_KeyUp);
            // 
            // cmbPRBy
            // 
            this.cmbPRBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPRBy.FormattingEnabled = true;
            this.cmbPRBy.Items.AddRange(new object[] {
            "Cash",
            "Bank"});
            this.cmbPRBy.Location = new System.Drawing.Point(126, 29);
            this.cmbPRBy.Name = "cmbPRBy";
            this.cmbPRBy.Size = new System.Drawing.Size(56, 20);
            this.cmbPRBy.TabIndex = 9;
            this.cmbPRBy.SelectedIndexChanged += new System.EventHandler(this.cmbPRBy_SelectedIndexChanged);
            // 
            // cmbPRType
            // 
            this.cmbPRType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPRType.FormattingEnabled = true;
            this.cmbPRType.Items.AddRange(new object[] {
            "Pay",
            "Rec"});
            this.cmbPRType.Location = new System.Drawing.Point(6, 29);
            this.cmbPRType.Name = "cmbPRType";
            this.cmbPRType.Size = new System.Drawing.Size(52, 20);
            this.cmbPRType.TabIndex = 7;
            // 
            // txtPRAmount
            // 
            this.txtPRAmount.Location = new System.Drawing.Point(60, 29);
            this.txtPRAmount.Name = "txtPRAmount";
            this.txtPRAmount.Size = new System.Drawing.Size(64, 20);
            this.txtPRAmount.TabIndex = 8;
            this.txtPRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPRAmount_KeyPress);
            // 
            // btnAddPR
            // 
            this.btnAddPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPR.Location = new System.Drawing.Point(454, 29);
            this.btnAddPR.Name = "btnAddPR";
            this.btnAddPR.Size = new System.Drawing.Size(25, 21);
            this.btnAddPR.TabIndex = 13;
            this.btnAddPR.UseVisualStyleBackColor = true;
            this.btnAddPR.Click += new System.EventHandler(this.btnAddPR_Click);
            // 
            // txtPRNarration
            // 
            this.txtPRNarration.Location = new System.Drawing.Point(334, 29);
            this.txtPRNarration.Name = "txtPRNarration";
            this.txtPRNarration.Size = new System.Drawing.Size(118, 20);
            this.txtPRNarration.TabIndex = 12;
            // 
            // grdPRDetails
            // 
            this.grdPRDetails.AllowUserToAddRows = false;
            this.grdPRDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle75.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPRDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle75;
            this.grdPRDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPRDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPRPayRecID,
            this.gcPRPayRec,
            this.gcPRAmount,
            this.gcPRByID,
            this.gcPRBy,
            this.gcPRAccID,
            this.gcPRAccountName,
            this.gcBankAccName,
            this.gcPRNarration,
            this.gcBankAccIDP,
            this.gcPRDelete});
            this.grdPRDetails.Location = new System.Drawing.Point(5, 57);
            this.grdPRDetails.Name = "grdPRDetails";
            this.grdPRDetails.ReadOnly = true;
            this.grdPRDetails.RowHeadersVisible = false;
            this.grdPRDetails.Size = new System.Drawing.Size(474, 111);
            this.grdPRDetails.TabIndex = 14;
            this.grdPRDetails.TabStop = false;
            this.grdPRDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPRDetails_CellDoubleClick);
            // 
            // gcPRPayRecID
            // 
            this.gcPRPayRecID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPRPayRecID.DataPropertyName = "PayRecID";
            this.gcPRPayRecID.HeaderText = "PayRecID";
            this.gcPRPayRecID.Name = "gcPRPayRecID";
            this.gcPRPayRecID.ReadOnly = true;
            this.gcPRPayRecID.Visible = false;
            // 
            // gcPRPayRec
            // 
            this.gcPRPayRec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPRPayRec.DataPropertyName = "PayRec";
            dataGridViewCellStyle76.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcPRPayRec.DefaultCellStyle = dataGridViewCellStyle76;
            this.gcPRPayRec.HeaderText = "P/R";
            this.gcPRPayRec.MinimumWidth = 15;
            this.gcPRPayRec.Name = "gcPRPayRec";
            this.gcPRPayRec.ReadOnly = true;
            this.gcPRPayRec.Width = 50;
            // 
            // gcPRAmount
            // 
            this.gcPRAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPRAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle77.NullValue = null;
            this.gcPRAmount.DefaultCellStyle = dataGridViewCellStyle77;
            this.gcPRAmount.HeaderText = "Amount";
            this.gcPRAmount.Name = "gcPRAmount";
            this.gcPRAmount.ReadOnly = true;
            this.gcPRAmount.Width = 65;
            // 
            // gcPRByID
            // 
            this.gcPRByID.DataPropertyName = "ByID";
            this.gcPRByID.HeaderText = "ByID";
            this.gcPRByID.Name = "gcPRByID";
            this.gcPRByID.ReadOnly = true;
            this.gcPRByID.Visible = false;
            // 
            // gcPRBy
            // 
            this.gcPRBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPRBy.DataPropertyName = "By";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle78.NullValue = null;
            this.gcPRBy.DefaultCellStyle = dataGridViewCellStyle78;
            this.gcPRBy.HeaderText = "By";
            this.gcPRBy.MinimumWidth = 20;
            this.gcPRBy.Name = "gcPRBy";
            this.gcPRBy.ReadOnly = true;
            this.gcPRBy.Width = 60;
            // 
            // gcPRAccID
            // 
            this.gcPRAccID.DataPropertyName = "AccID";
            this.gcPRAccID.HeaderText = "AccID";
            this.gcPRAccID.Name = "gcPRAccID";
            this.gcPRAccID.ReadOnly = true;
            this.gcPRAccID.Visible = false;
        }
    }
}
