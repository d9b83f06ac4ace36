/*
 * Builds the returns section of the wax-setting form. It lays out the return group box, its entry
 * fields, and grids for returns, bag less weights, AD items and multiple labour, and wires each
 * control's events to the form's handlers.
 */
#region NameSpaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Data.SqlClient;

using Newtonsoft.Json;

using CrystalDecisions.CrystalReports.Engine;


using Microsoft.Win32;

using FentaNia.BLL;

using FentaNia.BOProperties;

#endregion

namespace FentaNia.LanvaRio
{
public partial class frmWaxSetting : Form
{

    /// <summary>
    /// The return group box starts disabled, and the pack, multiple-labour, return-less and AD
    /// panels start hidden, so none of them can be used until they are enabled or made visible.
    /// </summary>
    private void InitializeComponentPart4()
    {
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
        this.grbReturn.Controls.Add(this.txtGhatInMgR);
        this.grbReturn.Controls.Add(this.txtTotalGrossR);
        this.grbReturn.Controls.Add(this.grdReturn);
        this.grbReturn.Controls.Add(this.lblRecDate);
        this.grbReturn.Controls.Add(this.txtGrossR);
        this.grbReturn.Controls.Add(this.lblRetWeight);
        this.grbReturn.Enabled = false;
        this.grbReturn.Location = new System.Drawing.Point(4, 259);
        this.grbReturn.Name = "grbReturn";
        this.grbReturn.Size = new System.Drawing.Size(1335, 218);
        this.grbReturn.TabIndex = 11;
        this.grbReturn.TabStop = false;
        // 
        // btnAddRecipeR
        // 
        this.btnAddRecipeR.Image = global::FentaNia.LanvaRio.Properties.Resources.Info_Button;
        this.btnAddRecipeR.Location = new System.Drawing.Point(1280, 36);
        this.btnAddRecipeR.Name = "btnAddRecipeR";
        this.btnAddRecipeR.Size = new System.Drawing.Size(25, 25);
        this.btnAddRecipeR.TabIndex = 567;
        this.btnAddRecipeR.TabStop = false;
        this.btnAddRecipeR.UseVisualStyleBackColor = true;
        this.btnAddRecipeR.Click += new System.EventHandler(this.btnAddRecipeR_Click);
        // 
        // txtTotalPack
        // 
        this.txtTotalPack.Enabled = false;
        this.txtTotalPack.Location = new System.Drawing.Point(536, 192);
        this.txtTotalPack.Name = "txtTotalPack";
        this.txtTotalPack.ReadOnly = true;
        this.txtTotalPack.Size = new System.Drawing.Size(60, 20);
        this.txtTotalPack.TabIndex = 566;
        this.txtTotalPack.Tag = "*";
        this.txtTotalPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtTotalPack.Visible = false;
        // 
        // pnlPack
        // 
        this.pnlPack.Controls.Add(this.lblPackUnit);
        this.pnlPack.Controls.Add(this.cmbPackUnit);
        this.pnlPack.Controls.Add(this.txtPack);
        this.pnlPack.Controls.Add(this.lblPack);
        this.pnlPack.Controls.Add(this.txtQtyPerPack);
        this.pnlPack.Controls.Add(this.lblQtyPerPack);
        this.pnlPack.Location = new System.Drawing.Point(109, 96);
        this.pnlPack.Name = "pnlPack";
        this.pnlPack.Size = new System.Drawing.Size(187, 51);
        this.pnlPack.TabIndex = 7;
        this.pnlPack.Visible = false;
        // 
        // lblPackUnit
        // 
        this.lblPackUnit.AutoSize = true;
        this.lblPackUnit.Location = new System.Drawing.Point(74, 4);
        this.lblPackUnit.Name = "lblPackUnit";
        this.lblPackUnit.Size = new System.Drawing.Size(26, 13);
        this.lblPackUnit.TabIndex = 260;
        this.lblPackUnit.Text = "Unit";
        this.lblPackUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cmbPackUnit
        // 
        this.cmbPackUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPackUnit.FormattingEnabled = true;
        this.cmbPackUnit.Location = new System.Drawing.Point(64, 25);
        this.cmbPackUnit.Name = "cmbPackUnit";
        this.cmbPackUnit.Size = new System.Drawing.Size(55, 21);
        this.cmbPackUnit.TabIndex = 256;
        this.cmbPackUnit.Leave += new System.EventHandler(this.cmbPackUnit_Leave);
        // 
        // txtPack
        // 
        this.txtPack.Location = new System.Drawing.Point(1, 25);
        this.txtPack.Name = "txtPack";
        this.txtPack.Size = new System.Drawing.Size(60, 20);
        this.txtPack.TabIndex = 255;
        this.txtPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        this.txtPack.Leave += new System.EventHandler(this.txtPack_Leave);
        // 
        // lblPack
        // 
        this.lblPack.AutoSize = true;
        this.lblPack.Location = new System.Drawing.Point(1, 4);
        this.lblPack.Name = "lblPack";
        this.lblPack.Size = new System.Drawing.Size(32, 13);
        this.lblPack.TabIndex = 259;
        this.lblPack.Text = "Pack";
        this.lblPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // txtQtyPerPack
        // 
        this.txtQtyPerPack.Location = new System.Drawing.Point(122, 25);
        this.txtQtyPerPack.Name = "txtQtyPerPack";
        this.txtQtyPerPack.Size = new System.Drawing.Size(60, 20);
        this.txtQtyPerPack.TabIndex = 257;
        this.txtQtyPerPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtQtyPerPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        this.txtQtyPerPack.Leave += new System.EventHandler(this.txtQtyPerPack_Leave);
        // 
        // lblQtyPerPack
        // 
        this.lblQtyPerPack.AutoSize = true;
        this.lblQtyPerPack.Location = new System.Drawing.Point(126, 4);
        this.lblQtyPerPack.Name = "lblQtyPerPack";
        this.lblQtyPerPack.Size = new System.Drawing.Size(53, 13);
        this.lblQtyPerPack.TabIndex = 258;
        this.lblQtyPerPack.Text = "Qty/Pack";
        this.lblQtyPerPack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // txtTotalAPcR
        // 
        this.txtTotalAPcR.Enabled = false;
        this.txtTotalAPcR.Location = new System.Drawing.Point(741, 192);
        this.txtTotalAPcR.Name = "txtTotalAPcR";
        this.txtTotalAPcR.ReadOnly = true;
        this.txtTotalAPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTotalAPcR.Size = new System.Drawing.Size(73, 20);
        this.txtTotalAPcR.TabIndex = 565;
        this.txtTotalAPcR.Tag = "*";
        this.txtTotalAPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtTotalAPcR.Visible = false;
        // 
        // txtAPcR
        // 
        this.txtAPcR.Location = new System.Drawing.Point(741, 38);
        this.txtAPcR.Name = "txtAPcR";
        this.txtAPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtAPcR.Size = new System.Drawing.Size(73, 20);
        this.txtAPcR.TabIndex = 8;
        this.txtAPcR.Tag = "*";
        this.txtAPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAPcR.Visible = false;
        this.txtAPcR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        // 
        // lblAPcR
        // 
        this.lblAPcR.AutoSize = true;
        this.lblAPcR.Location = new System.Drawing.Point(743, 17);
        this.lblAPcR.Name = "lblAPcR";
        this.lblAPcR.Size = new System.Drawing.Size(33, 13);
        this.lblAPcR.TabIndex = 564;
        this.lblAPcR.Text = "A. Pc";
        this.lblAPcR.Visible = false;
        // 
        // pnlMulLabour
        // 
        this.pnlMulLabour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlMulLabour.Controls.Add(this.txtMLTotalLabour);
        this.pnlMulLabour.Controls.Add(this.grdMulLabour);
        this.pnlMulLabour.Controls.Add(this.button1);
        this.pnlMulLabour.Controls.Add(this.panel2);
        this.pnlMulLabour.Location = new System.Drawing.Point(771, 73);
        this.pnlMulLabour.Name = "pnlMulLabour";
        this.pnlMulLabour.Size = new System.Drawing.Size(546, 150);
        this.pnlMulLabour.TabIndex = 562;
        this.pnlMulLabour.Visible = false;
        // 
        // txtMLTotalLabour
        // 
        this.txtMLTotalLabour.Enabled = false;
        this.txtMLTotalLabour.Location = new System.Drawing.Point(356, 118);
        this.txtMLTotalLabour.Name = "txtMLTotalLabour";
        this.txtMLTotalLabour.ReadOnly = true;
        this.txtMLTotalLabour.Size = new System.Drawing.Size(78, 20);
        this.txtMLTotalLabour.TabIndex = 6;
        this.txtMLTotalLabour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // grdMulLabour
        // 
        this.grdMulLabour.AllowUserToAddRows = false;
        this.grdMulLabour.AllowUserToDeleteRows = false;
        dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grdMulLabour.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
        this.grdMulLabour.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdMulLabour.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLess,
            this.dataGridViewTextBoxColumn20,
            this.gcQtyL,
            this.gcPoint,
            this.dataGridViewTextBoxColumn21,
            this.gcPerID,
            this.gcPer,
            this.gcMulLabAmount,
            this.gcDeleteMulLabour});
        dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grdMulLabour.DefaultCellStyle = dataGridViewCellStyle32;
        this.grdMulLabour.Location = new System.Drawing.Point(6, 35);
        this.grdMulLabour.Name = "grdMulLabour";
        this.grdMulLabour.ReadOnly = true;
        this.grdMulLabour.RowHeadersVisible = false;
        this.grdMulLabour.Size = new System.Drawing.Size(532, 77);
        this.grdMulLabour.TabIndex = 4;
        this.grdMulLabour.TabStop = false;
        this.grdMulLabour.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMulLabour_CellDoubleClick);
        // 
        // gcItemIDLess
        // 
        this.gcItemIDLess.DataPropertyName = "ItemID";
        this.gcItemIDLess.HeaderText = "ItemID";
        this.gcItemIDLess.Name = "gcItemIDLess";
        this.gcItemIDLess.ReadOnly = true;
        this.gcItemIDLess.Visible = false;
        // 
        // dataGridViewTextBoxColumn20
        // 
        this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dataGridViewTextBoxColumn20.DataPropertyName = "ItemName";
        dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
        dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle33.NullValue = null;
        this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle33;
        this.dataGridViewTextBoxColumn20.HeaderText = "Item";
        this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
        this.dataGridViewTextBoxColumn20.ReadOnly = true;
        // 
        // gcQtyL
        // 
        this.gcQtyL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcQtyL.DataPropertyName = "Qty";
        dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle34.NullValue = null;
        this.gcQtyL.DefaultCellStyle = dataGridViewCellStyle34;
        this.gcQtyL.HeaderText = "Qty/Wt";
        this.gcQtyL.MinimumWidth = 80;
        this.gcQtyL.Name = "gcQtyL";
        this.gcQtyL.ReadOnly = true;
        this.gcQtyL.Width = 80;
        // 
        // gcPoint
        // 
        this.gcPoint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcPoint.DataPropertyName = "Point";
        dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.gcPoint.DefaultCellStyle = dataGridViewCellStyle35;
        this.gcPoint.HeaderText = "Point";
        this.gcPoint.Name = "gcPoint";
        this.gcPoint.ReadOnly = true;
        this.gcPoint.Width = 80;
        // 
        // dataGridViewTextBoxColumn21
        // 
        this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.dataGridViewTextBoxColumn21.DataPropertyName = "Rate";
        dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle36.Format = "N3";
        dataGridViewCellStyle36.NullValue = null;
        this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle36;
        this.dataGridViewTextBoxColumn21.HeaderText = "Rate";
        this.dataGridViewTextBoxColumn21.MinimumWidth = 80;
        this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
        this.dataGridViewTextBoxColumn21.ReadOnly = true;
        this.dataGridViewTextBoxColumn21.Width = 80;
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
        this.gcPer.Width = 80;
        // 
        // gcMulLabAmount
        // 
        this.gcMulLabAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcMulLabAmount.DataPropertyName = "Amount";
        dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle37.Format = "N2";
        this.gcMulLabAmount.DefaultCellStyle = dataGridViewCellStyle37;
        this.gcMulLabAmount.HeaderText = "Amount";
        this.gcMulLabAmount.Name = "gcMulLabAmount";
        this.gcMulLabAmount.ReadOnly = true;
        this.gcMulLabAmount.Width = 80;
        // 
        // gcDeleteMulLabour
        // 
        this.gcDeleteMulLabour.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcDeleteMulLabour.HeaderText = "";
        this.gcDeleteMulLabour.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
        this.gcDeleteMulLabour.Name = "gcDeleteMulLabour";
        this.gcDeleteMulLabour.ReadOnly = true;
        this.gcDeleteMulLabour.Width = 25;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(79, 118);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(81, 23);
        this.button1.TabIndex = 5;
        this.button1.Tag = "*";
        this.button1.Text = "Save";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.cmbMLPer);
        this.panel2.Controls.Add(this.cmbMLItemName);
        this.panel2.Controls.Add(this.txtMLPoint);
        this.panel2.Controls.Add(this.txtMLQty);
        this.panel2.Controls.Add(this.btnAddML);
        this.panel2.Controls.Add(this.txtMLRate);
        this.panel2.Controls.Add(this.txtMLAmount);
        this.panel2.Location = new System.Drawing.Point(1, 2);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(539, 32);
        this.panel2.TabIndex = 0;
        // 
        // cmbMLPer
        // 
        this.cmbMLPer.DropDownHeight = 130;
        this.cmbMLPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbMLPer.FormattingEnabled = true;
        this.cmbMLPer.IntegralHeight = false;
        this.cmbMLPer.Location = new System.Drawing.Point(351, 7);
        this.cmbMLPer.Name = "cmbMLPer";
        this.cmbMLPer.Size = new System.Drawing.Size(77, 21);
        this.cmbMLPer.TabIndex = 4;
        this.cmbMLPer.SelectedIndexChanged += new System.EventHandler(this.cmbMLPer_SelectedIndexChanged);
        // 
        // cmbMLItemName
        // 
        this.cmbMLItemName.DropDownWidth = 500;
        this.cmbMLItemName.FormattingEnabled = true;
        this.cmbMLItemName.Location = new System.Drawing.Point(5, 6);
        this.cmbMLItemName.Name = "cmbMLItemName";
        this.cmbMLItemName.Size = new System.Drawing.Size(104, 21);
        this.cmbMLItemName.TabIndex = 0;
        this.cmbMLItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMLItemName_KeyDown);
        this.cmbMLItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbMLItemName_KeyUp);
        this.cmbMLItemName.Leave += new System.EventHandler(this.cmbMLItemName_Leave);
        // 
        // txtMLPoint
        // 
        this.txtMLPoint.Location = new System.Drawing.Point(192, 7);
        this.txtMLPoint.Name = "txtMLPoint";
        this.txtMLPoint.Size = new System.Drawing.Size(79, 20);
        this.txtMLPoint.TabIndex = 2;
        this.txtMLPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtMLPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        this.txtMLPoint.Leave += new System.EventHandler(this.txtMLPoint_Leave);
        // 
        // txtMLQty
        // 
        this.txtMLQty.Location = new System.Drawing.Point(111, 7);
        this.txtMLQty.Name = "txtMLQty";
        this.txtMLQty.Size = new System.Drawing.Size(79, 20);
        this.txtMLQty.TabIndex = 1;
        this.txtMLQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtMLQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMLQty_KeyPress);
        this.txtMLQty.Leave += new System.EventHandler(this.txtMLQty_Leave);
        // 
        // btnAddML
        // 
        this.btnAddML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddML.Location = new System.Drawing.Point(509, 7);
        this.btnAddML.Name = "btnAddML";
        this.btnAddML.Size = new System.Drawing.Size(25, 21);
        this.btnAddML.TabIndex = 6;
        this.btnAddML.UseVisualStyleBackColor = true;
        this.btnAddML.Click += new System.EventHandler(this.btnAddML_Click);
        // 
        // txtMLRate
        // 
        this.txtMLRate.Location = new System.Drawing.Point(272, 7);
        this.txtMLRate.Name = "txtMLRate";
        this.txtMLRate.Size = new System.Drawing.Size(78, 20);
        this.txtMLRate.TabIndex = 3;
        this.txtMLRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtMLRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMLRate_KeyPress);
        this.txtMLRate.Leave += new System.EventHandler(this.txtMLRate_Leave);
        // 
        // txtMLAmount
        // 
        this.txtMLAmount.Enabled = false;
        this.txtMLAmount.Location = new System.Drawing.Point(430, 7);
        this.txtMLAmount.Name = "txtMLAmount";
        this.txtMLAmount.ReadOnly = true;
        this.txtMLAmount.Size = new System.Drawing.Size(78, 20);
        this.txtMLAmount.TabIndex = 5;
        this.txtMLAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblUnit
        // 
        this.lblUnit.AutoSize = true;
        this.lblUnit.Location = new System.Drawing.Point(788, 17);
        this.lblUnit.Name = "lblUnit";
        this.lblUnit.Size = new System.Drawing.Size(26, 13);
        this.lblUnit.TabIndex = 558;
        this.lblUnit.Text = "Unit";
        this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cmbUnitR
        // 
        this.cmbUnitR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbUnitR.FormattingEnabled = true;
        this.cmbUnitR.Location = new System.Drawing.Point(774, 38);
        this.cmbUnitR.Name = "cmbUnitR";
        this.cmbUnitR.Size = new System.Drawing.Size(55, 21);
        this.cmbUnitR.TabIndex = 8;
        this.cmbUnitR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbUnitR_KeyUp);
        // 
        // txtItemIDR
        // 
        this.txtItemIDR.Enabled = false;
        this.txtItemIDR.Location = new System.Drawing.Point(108, 151);
        this.txtItemIDR.Name = "txtItemIDR";
        this.txtItemIDR.ReadOnly = true;
        this.txtItemIDR.Size = new System.Drawing.Size(50, 20);
        this.txtItemIDR.TabIndex = 556;
        this.txtItemIDR.TabStop = false;
        this.txtItemIDR.Tag = "*";
        this.txtItemIDR.Text = "ItemIDR";
        this.txtItemIDR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtItemIDR.Visible = false;
        // 
        // pnlReturnLess
        // 
        this.pnlReturnLess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlReturnLess.Controls.Add(this.grdReturnLess);
        this.pnlReturnLess.Controls.Add(this.btnReturnLessWtSave);
        this.pnlReturnLess.Controls.Add(this.panelReturnLessItem);
        this.pnlReturnLess.Controls.Add(this.btnReturnLessWtClose);
        this.pnlReturnLess.Location = new System.Drawing.Point(333, 46);
        this.pnlReturnLess.Name = "pnlReturnLess";
        this.pnlReturnLess.Size = new System.Drawing.Size(296, 150);
        this.pnlReturnLess.TabIndex = 532;
        this.pnlReturnLess.Visible = false;
        // 
        // grdReturnLess
        // 
        this.grdReturnLess.AllowUserToAddRows = false;
        this.grdReturnLess.AllowUserToDeleteRows = false;
        dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grdReturnLess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
        this.grdReturnLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdReturnLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBagsLessReturn,
            this.gcWtPerBagLessReturn,
            this.gcBagWtLessReturn,
            this.gcDeleteReturnLess});
        dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grdReturnLess.DefaultCellStyle = dataGridViewCellStyle39;
        this.grdReturnLess.Location = new System.Drawing.Point(12, 42);
        this.grdReturnLess.Name = "grdReturnLess";
        this.grdReturnLess.ReadOnly = true;
        this.grdReturnLess.RowHeadersVisible = false;
        this.grdReturnLess.Size = new System.Drawing.Size(276, 77);
        this.grdReturnLess.TabIndex = 4;
        this.grdReturnLess.TabStop = false;
        this.grdReturnLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturnLess_CellDoubleClick);
        // 
        // gcBagsLessReturn
        // 
        this.gcBagsLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.gcBagsLessReturn.DataPropertyName = "Bags";
        dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle40.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle40.Format = "N0";
        dataGridViewCellStyle40.NullValue = null;
        this.gcBagsLessReturn.DefaultCellStyle = dataGridViewCellStyle40;
        this.gcBagsLessReturn.HeaderText = "Bags";
        this.gcBagsLessReturn.Name = "gcBagsLessReturn";
        this.gcBagsLessReturn.ReadOnly = true;
        // 
        // gcWtPerBagLessReturn
        // 
        this.gcWtPerBagLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcWtPerBagLessReturn.DataPropertyName = "WtPerBag";
        dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle41.Format = "N3";
        dataGridViewCellStyle41.NullValue = null;
        this.gcWtPerBagLessReturn.DefaultCellStyle = dataGridViewCellStyle41;
        this.gcWtPerBagLessReturn.HeaderText = "Wt/Bags";
        this.gcWtPerBagLessReturn.MinimumWidth = 80;
        this.gcWtPerBagLessReturn.Name = "gcWtPerBagLessReturn";
        this.gcWtPerBagLessReturn.ReadOnly = true;
        this.gcWtPerBagLessReturn.Width = 80;
        // 
        // gcBagWtLessReturn
        // 
        this.gcBagWtLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcBagWtLessReturn.DataPropertyName = "BagWt";
        dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle42.Format = "N3";
        dataGridViewCellStyle42.NullValue = null;
        this.gcBagWtLessReturn.DefaultCellStyle = dataGridViewCellStyle42;
        this.gcBagWtLessReturn.HeaderText = "Bag Wt";
        this.gcBagWtLessReturn.MinimumWidth = 80;
        this.gcBagWtLessReturn.Name = "gcBagWtLessReturn";
        this.gcBagWtLessReturn.ReadOnly = true;
        this.gcBagWtLessReturn.Width = 80;
        // 
        // gcDeleteReturnLess
        // 
        this.gcDeleteReturnLess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcDeleteReturnLess.HeaderText = "";
        this.gcDeleteReturnLess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
        this.gcDeleteReturnLess.Name = "gcDeleteReturnLess";
        this.gcDeleteReturnLess.ReadOnly = true;
        this.gcDeleteReturnLess.Width = 25;
        // 
        // btnReturnLessWtSave
        // 
        this.btnReturnLessWtSave.Location = new System.Drawing.Point(40, 123);
        this.btnReturnLessWtSave.Name = "btnReturnLessWtSave";
        this.btnReturnLessWtSave.Size = new System.Drawing.Size(95, 23);
        this.btnReturnLessWtSave.TabIndex = 5;
        this.btnReturnLessWtSave.Tag = "*";
        this.btnReturnLessWtSave.Text = "Save";
        this.btnReturnLessWtSave.UseVisualStyleBackColor = true;
        this.btnReturnLessWtSave.Click += new System.EventHandler(this.btnReturnLessWtSave_Click);
        // 
        // panelReturnLessItem
        // 
        this.panelReturnLessItem.Controls.Add(this.txtReturnBagsLess);
        this.panelReturnLessItem.Controls.Add(this.btnAddLessReturn);
        this.panelReturnLessItem.Controls.Add(this.txtReturnWtPerBagsLess);
        this.panelReturnLessItem.Controls.Add(this.txtReturnBagWtLess);
        this.panelReturnLessItem.Location = new System.Drawing.Point(6, 4);
        this.panelReturnLessItem.Name = "panelReturnLessItem";
        this.panelReturnLessItem.Size = new System.Drawing.Size(281, 35);
        this.panelReturnLessItem.TabIndex = 0;
        // 
        // txtReturnBagsLess
        // 
        this.txtReturnBagsLess.Location = new System.Drawing.Point(6, 6);
        this.txtReturnBagsLess.Name = "txtReturnBagsLess";
        this.txtReturnBagsLess.Size = new System.Drawing.Size(89, 20);
        this.txtReturnBagsLess.TabIndex = 0;
        this.txtReturnBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtReturnBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        this.txtReturnBagsLess.Leave += new System.EventHandler(this.txtReturnBagsLess_Leave);
        // 
        // btnAddLessReturn
        // 
        this.btnAddLessReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddLessReturn.Location = new System.Drawing.Point(254, 6);
        this.btnAddLessReturn.Name = "btnAddLessReturn";
        this.btnAddLessReturn.Size = new System.Drawing.Size(25, 21);
        this.btnAddLessReturn.TabIndex = 3;
        this.btnAddLessReturn.UseVisualStyleBackColor = true;
        this.btnAddLessReturn.Click += new System.EventHandler(this.btnAddLessReturn_Click);
        // 
        // txtReturnWtPerBagsLess
        // 
        this.txtReturnWtPerBagsLess.Location = new System.Drawing.Point(96, 6);
        this.txtReturnWtPerBagsLess.Name = "txtReturnWtPerBagsLess";
        this.txtReturnWtPerBagsLess.Size = new System.Drawing.Size(78, 20);
        this.txtReturnWtPerBagsLess.TabIndex = 1;
        this.txtReturnWtPerBagsLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtReturnWtPerBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReturnWtPerBagsLess_KeyPress);
        this.txtReturnWtPerBagsLess.Leave += new System.EventHandler(this.txtReturnWtPerBagsLess_Leave);
        // 
        // txtReturnBagWtLess
        // 
        this.txtReturnBagWtLess.Enabled = false;
        this.txtReturnBagWtLess.Location = new System.Drawing.Point(175, 6);
        this.txtReturnBagWtLess.Name = "txtReturnBagWtLess";
        this.txtReturnBagWtLess.ReadOnly = true;
        this.txtReturnBagWtLess.Size = new System.Drawing.Size(78, 20);
        this.txtReturnBagWtLess.TabIndex = 2;
        this.txtReturnBagWtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // btnReturnLessWtClose
        // 
        this.btnReturnLessWtClose.Location = new System.Drawing.Point(163, 123);
        this.btnReturnLessWtClose.Name = "btnReturnLessWtClose";
        this.btnReturnLessWtClose.Size = new System.Drawing.Size(95, 23);
        this.btnReturnLessWtClose.TabIndex = 6;
        this.btnReturnLessWtClose.Tag = "*";
        this.btnReturnLessWtClose.Text = "Close";
        this.btnReturnLessWtClose.UseVisualStyleBackColor = true;
        this.btnReturnLessWtClose.Click += new System.EventHandler(this.btnReturnLessWtClose_Click);
        // 
        // btnAddRetWt
        // 
        this.btnAddRetWt.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
        this.btnAddRetWt.Location = new System.Drawing.Point(510, 36);
        this.btnAddRetWt.Name = "btnAddRetWt";
        this.btnAddRetWt.Size = new System.Drawing.Size(25, 24);
        this.btnAddRetWt.TabIndex = 4;
        this.btnAddRetWt.UseVisualStyleBackColor = true;
        this.btnAddRetWt.Click += new System.EventHandler(this.btnAddRetWt_Click);
        // 
        // lblRetBagWt
        // 
        this.lblRetBagWt.AutoSize = true;
        this.lblRetBagWt.Location = new System.Drawing.Point(547, 18);
        this.lblRetBagWt.Name = "lblRetBagWt";
        this.lblRetBagWt.Size = new System.Drawing.Size(43, 13);
        this.lblRetBagWt.TabIndex = 531;
        this.lblRetBagWt.Text = "Bag Wt";
        this.lblRetBagWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtBagWtR
        // 
        this.txtBagWtR.Enabled = false;
        this.txtBagWtR.Location = new System.Drawing.Point(538, 38);
        this.txtBagWtR.MaxLength = 20;
        this.txtBagWtR.Name = "txtBagWtR";
        this.txtBagWtR.ReadOnly = true;
        this.txtBagWtR.Size = new System.Drawing.Size(76, 20);
        this.txtBagWtR.TabIndex = 5;
        this.txtBagWtR.TabStop = false;
        this.txtBagWtR.Tag = "*";
        this.txtBagWtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblGhatSujj
        // 
        this.lblGhatSujj.AutoSize = true;
        this.lblGhatSujj.ForeColor = System.Drawing.Color.Navy;
        this.lblGhatSujj.Location = new System.Drawing.Point(767, 0);
        this.lblGhatSujj.Name = "lblGhatSujj";
        this.lblGhatSujj.Size = new System.Drawing.Size(13, 13);
        this.lblGhatSujj.TabIndex = 528;
        this.lblGhatSujj.Text = "0";
        // 
        // pnlReturnAD
        // 
        this.pnlReturnAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlReturnAD.Controls.Add(this.btnReturnADWtSave);
        this.pnlReturnAD.Controls.Add(this.panelReturnADItem);
        this.pnlReturnAD.Controls.Add(this.grdReturnAD);
        this.pnlReturnAD.Controls.Add(this.btnReturnADWtClose);
        this.pnlReturnAD.Location = new System.Drawing.Point(682, 48);
        this.pnlReturnAD.Name = "pnlReturnAD";
        this.pnlReturnAD.Size = new System.Drawing.Size(296, 150);
        this.pnlReturnAD.TabIndex = 527;
        this.pnlReturnAD.Visible = false;
        // 
        // btnReturnADWtSave
        // 
        this.btnReturnADWtSave.Location = new System.Drawing.Point(40, 121);
        this.btnReturnADWtSave.Name = "btnReturnADWtSave";
        this.btnReturnADWtSave.Size = new System.Drawing.Size(95, 23);
        this.btnReturnADWtSave.TabIndex = 5;
        this.btnReturnADWtSave.Tag = "*";
        this.btnReturnADWtSave.Text = "Save";
        this.btnReturnADWtSave.UseVisualStyleBackColor = true;
        // 
        // panelReturnADItem
        // 
        this.panelReturnADItem.Controls.Add(this.cmbReturnADItem);
        this.panelReturnADItem.Controls.Add(this.txtReturnADWeight);
        this.panelReturnADItem.Controls.Add(this.txtReturnADPc);
        this.panelReturnADItem.Controls.Add(this.btnAddADReturn);
        this.panelReturnADItem.Location = new System.Drawing.Point(6, 4);
        this.panelReturnADItem.Name = "panelReturnADItem";
        this.panelReturnADItem.Size = new System.Drawing.Size(281, 35);
        this.panelReturnADItem.TabIndex = 0;
        // 
        // cmbReturnADItem
        // 
        this.cmbReturnADItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReturnADItem.FormattingEnabled = true;
        this.cmbReturnADItem.Location = new System.Drawing.Point(10, 7);
        this.cmbReturnADItem.Name = "cmbReturnADItem";
        this.cmbReturnADItem.Size = new System.Drawing.Size(101, 21);
        this.cmbReturnADItem.TabIndex = 7;
        // 
        // txtReturnADWeight
        // 
        this.txtReturnADWeight.Location = new System.Drawing.Point(115, 7);
        this.txtReturnADWeight.Name = "txtReturnADWeight";
        this.txtReturnADWeight.Size = new System.Drawing.Size(78, 20);
        this.txtReturnADWeight.TabIndex = 5;
        this.txtReturnADWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtReturnADWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
        // 
        // txtReturnADPc
        // 
        this.txtReturnADPc.Location = new System.Drawing.Point(195, 7);
        this.txtReturnADPc.Name = "txtReturnADPc";
        this.txtReturnADPc.Size = new System.Drawing.Size(57, 20);
        this.txtReturnADPc.TabIndex = 6;
        this.txtReturnADPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtReturnADPc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
        // 
        // btnAddADReturn
        // 
        this.btnAddADReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddADReturn.Location = new System.Drawing.Point(254, 6);
        this.btnAddADReturn.Name = "btnAddADReturn";
        this.btnAddADReturn.Size = new System.Drawing.Size(25, 21);
        this.btnAddADReturn.TabIndex = 3;
        this.btnAddADReturn.UseVisualStyleBackColor = true;
        // 
        // grdReturnAD
        // 
        this.grdReturnAD.AllowUserToAddRows = false;
        this.grdReturnAD.AllowUserToDeleteRows = false;
        dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grdReturnAD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
        this.grdReturnAD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdReturnAD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDLessAD,
            this.gcItemNameLessReturn,
            this.gcWeightLessReturn,
            this.gcPcLessReturn,
            this.gcDeleteReturnAD});
        dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grdReturnAD.DefaultCellStyle = dataGridViewCellStyle44;
        this.grdReturnAD.Location = new System.Drawing.Point(12, 42);
        this.grdReturnAD.Name = "grdReturnAD";
        this.grdReturnAD.ReadOnly = true;
        this.grdReturnAD.RowHeadersVisible = false;
        this.grdReturnAD.Size = new System.Drawing.Size(276, 76);
        this.grdReturnAD.TabIndex = 4;
        this.grdReturnAD.TabStop = false;
        // 
        // gcItemIDLessAD
        // 
        this.gcItemIDLessAD.DataPropertyName = "ItemID";
        this.gcItemIDLessAD.HeaderText = "ItemID";
        this.gcItemIDLessAD.Name = "gcItemIDLessAD";
        this.gcItemIDLessAD.ReadOnly = true;
        this.gcItemIDLessAD.Visible = false;
        // 
        // gcItemNameLessReturn
        // 
        this.gcItemNameLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.gcItemNameLessReturn.DataPropertyName = "ItemName";
        dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle45.Format = "N0";
        dataGridViewCellStyle45.NullValue = null;
        this.gcItemNameLessReturn.DefaultCellStyle = dataGridViewCellStyle45;
        this.gcItemNameLessReturn.HeaderText = "Item";
        this.gcItemNameLessReturn.Name = "gcItemNameLessReturn";
        this.gcItemNameLessReturn.ReadOnly = true;
        // 
        // gcWeightLessReturn
        // 
        this.gcWeightLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcWeightLessReturn.DataPropertyName = "Weight";
        dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle46.Format = "N3";
        dataGridViewCellStyle46.NullValue = null;
        this.gcWeightLessReturn.DefaultCellStyle = dataGridViewCellStyle46;
        this.gcWeightLessReturn.HeaderText = "Weight";
        this.gcWeightLessReturn.MinimumWidth = 80;
        this.gcWeightLessReturn.Name = "gcWeightLessReturn";
        this.gcWeightLessReturn.ReadOnly = true;
        this.gcWeightLessReturn.Width = 80;
        // 
        // gcPcLessReturn
        // 
        this.gcPcLessReturn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcPcLessReturn.DataPropertyName = "Pc";
        dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle47.Format = "N3";
        dataGridViewCellStyle47.NullValue = null;
        this.gcPcLessReturn.DefaultCellStyle = dataGridViewCellStyle47;
        this.gcPcLessReturn.HeaderText = "Pc";
        this.gcPcLessReturn.MinimumWidth = 60;
        this.gcPcLessReturn.Name = "gcPcLessReturn";
        this.gcPcLessReturn.ReadOnly = true;
        this.gcPcLessReturn.Width = 60;
        // 
        // gcDeleteReturnAD
        // 
        this.gcDeleteReturnAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcDeleteReturnAD.HeaderText = "";
        this.gcDeleteReturnAD.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
        this.gcDeleteReturnAD.Name = "gcDeleteReturnAD";
        this.gcDeleteReturnAD.ReadOnly = true;
        this.gcDeleteReturnAD.Width = 25;
        // 
        // btnReturnADWtClose
        // 
        this.btnReturnADWtClose.Location = new System.Drawing.Point(163, 121);
        this.btnReturnADWtClose.Name = "btnReturnADWtClose";
        this.btnReturnADWtClose.Size = new System.Drawing.Size(95, 23);
        this.btnReturnADWtClose.TabIndex = 6;
        this.btnReturnADWtClose.Tag = "*";
        this.btnReturnADWtClose.Text = "Close";
        this.btnReturnADWtClose.UseVisualStyleBackColor = true;
        // 
        // txtTotalNetR
        // 
        this.txtTotalNetR.Enabled = false;
        this.txtTotalNetR.Location = new System.Drawing.Point(617, 192);
        this.txtTotalNetR.Name = "txtTotalNetR";
        this.txtTotalNetR.ReadOnly = true;
        this.txtTotalNetR.Size = new System.Drawing.Size(79, 20);
        this.txtTotalNetR.TabIndex = 526;
        this.txtTotalNetR.Tag = "*";
        this.txtTotalNetR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // btnAddWeightReturn
        // 
        this.btnAddWeightReturn.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
        this.btnAddWeightReturn.Location = new System.Drawing.Point(463, 108);
        this.btnAddWeightReturn.Name = "btnAddWeightReturn";
        this.btnAddWeightReturn.Size = new System.Drawing.Size(25, 24);
        this.btnAddWeightReturn.TabIndex = 522;
        this.btnAddWeightReturn.UseVisualStyleBackColor = true;
        this.btnAddWeightReturn.Visible = false;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(503, 116);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(39, 13);
        this.label15.TabIndex = 525;
        this.label15.Text = "AD Wt";
        this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.label15.Visible = false;
        // 
        // txtLessR
        // 
        this.txtLessR.Location = new System.Drawing.Point(488, 136);
        this.txtLessR.MaxLength = 20;
        this.txtLessR.Name = "txtLessR";
        this.txtLessR.Size = new System.Drawing.Size(78, 20);
        this.txtLessR.TabIndex = 4;
        this.txtLessR.Tag = "*";
        this.txtLessR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtLessR.Visible = false;
        // 
        // lblNet
        // 
        this.lblNet.AutoSize = true;
        this.lblNet.Location = new System.Drawing.Point(632, 18);
        this.lblNet.Name = "lblNet";
        this.lblNet.Size = new System.Drawing.Size(24, 13);
        this.lblNet.TabIndex = 524;
        this.lblNet.Text = "Net";
        // 
        // txtNetR
        // 
        this.txtNetR.Enabled = false;
        this.txtNetR.Location = new System.Drawing.Point(617, 38);
        this.txtNetR.Name = "txtNetR";
        this.txtNetR.ReadOnly = true;
        this.txtNetR.Size = new System.Drawing.Size(79, 20);
        this.txtNetR.TabIndex = 6;
        this.txtNetR.TabStop = false;
        this.txtNetR.Tag = "*";
        this.txtNetR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtCatIDR
        // 
        this.txtCatIDR.Enabled = false;
        this.txtCatIDR.Location = new System.Drawing.Point(173, 150);
        this.txtCatIDR.Name = "txtCatIDR";
        this.txtCatIDR.ReadOnly = true;
        this.txtCatIDR.Size = new System.Drawing.Size(50, 20);
        this.txtCatIDR.TabIndex = 519;
        this.txtCatIDR.TabStop = false;
        this.txtCatIDR.Tag = "*";
        this.txtCatIDR.Text = "CatID";
        this.txtCatIDR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtCatIDR.Visible = false;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(124, 15);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(31, 13);
        this.label9.TabIndex = 515;
        this.label9.Text = "Type";
        // 
        // dtpDateR
        // 
        this.dtpDateR.CustomFormat = "dd/MM/yyyy";
        this.dtpDateR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpDateR.Location = new System.Drawing.Point(6, 36);
        this.dtpDateR.Name = "dtpDateR";
        this.dtpDateR.Size = new System.Drawing.Size(100, 20);
        this.dtpDateR.TabIndex = 0;
        this.dtpDateR.TabStop = false;
        // 
        // txtTotalAmountR
        // 
        this.txtTotalAmountR.Enabled = false;
        this.txtTotalAmountR.Location = new System.Drawing.Point(1234, 192);
        this.txtTotalAmountR.Name = "txtTotalAmountR";
        this.txtTotalAmountR.ReadOnly = true;
        this.txtTotalAmountR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTotalAmountR.Size = new System.Drawing.Size(68, 20);
        this.txtTotalAmountR.TabIndex = 513;
        this.txtTotalAmountR.Tag = "*";
        this.txtTotalAmountR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtTotalGhatR
        // 
        this.txtTotalGhatR.Enabled = false;
        this.txtTotalGhatR.Location = new System.Drawing.Point(991, 192);
        this.txtTotalGhatR.Name = "txtTotalGhatR";
        this.txtTotalGhatR.ReadOnly = true;
        this.txtTotalGhatR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTotalGhatR.Size = new System.Drawing.Size(68, 20);
        this.txtTotalGhatR.TabIndex = 505;
        this.txtTotalGhatR.Tag = "*";
        this.txtTotalGhatR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtTotalPcR
        // 
        this.txtTotalPcR.Enabled = false;
        this.txtTotalPcR.Location = new System.Drawing.Point(699, 192);
        this.txtTotalPcR.Name = "txtTotalPcR";
        this.txtTotalPcR.ReadOnly = true;
        this.txtTotalPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTotalPcR.Size = new System.Drawing.Size(73, 20);
        this.txtTotalPcR.TabIndex = 502;
        this.txtTotalPcR.Tag = "*";
        this.txtTotalPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // cmbTypeR
        // 
        this.cmbTypeR.DropDownHeight = 500;
        this.cmbTypeR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTypeR.DropDownWidth = 100;
        this.cmbTypeR.FormattingEnabled = true;
        this.cmbTypeR.IntegralHeight = false;
        this.cmbTypeR.Items.AddRange(new object[] {
            "Item(SF)",
            "Scrap",
            "Rejection",
            "Ex.Ret. ",
            "Repair",
            "AD Scrap",
            "Item(F)",
            "Item(Diamond)",
            "Item(Wax)"});
        this.cmbTypeR.Location = new System.Drawing.Point(108, 36);
        this.cmbTypeR.Name = "cmbTypeR";
        this.cmbTypeR.Size = new System.Drawing.Size(82, 21);
        this.cmbTypeR.TabIndex = 1;
        this.cmbTypeR.SelectedIndexChanged += new System.EventHandler(this.cmbTypeR_SelectedIndexChanged);
        // 
        // lblItem
        // 
        this.lblItem.AutoSize = true;
        this.lblItem.Location = new System.Drawing.Point(231, 16);
        this.lblItem.Name = "lblItem";
        this.lblItem.Size = new System.Drawing.Size(58, 13);
        this.lblItem.TabIndex = 500;
        this.lblItem.Text = "Item Name";
        // 
        // cmbItemNameR
        // 
        this.cmbItemNameR.DropDownHeight = 300;
        this.cmbItemNameR.DropDownWidth = 500;
        this.cmbItemNameR.FormattingEnabled = true;
        this.cmbItemNameR.IntegralHeight = false;
        this.cmbItemNameR.Location = new System.Drawing.Point(192, 37);
        this.cmbItemNameR.Name = "cmbItemNameR";
        this.cmbItemNameR.Size = new System.Drawing.Size(249, 21);
        this.cmbItemNameR.TabIndex = 2;
        this.cmbItemNameR.Enter += new System.EventHandler(this.cmbItemNameR_Enter);
        this.cmbItemNameR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameR_KeyUp);
        this.cmbItemNameR.Leave += new System.EventHandler(this.cmbItemNameR_Leave);
        // 
        // txtPcR
        // 
        this.txtPcR.Location = new System.Drawing.Point(699, 38);
        this.txtPcR.Name = "txtPcR";
        this.txtPcR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtPcR.Size = new System.Drawing.Size(73, 20);
        this.txtPcR.TabIndex = 7;
        this.txtPcR.Tag = "*";
        this.txtPcR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPcR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        this.txtPcR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPcR_KeyUp);
        this.txtPcR.Leave += new System.EventHandler(this.txtPcR_Leave);
        // 
        // pnlExternal
        // 
        this.pnlExternal.Controls.Add(this.btnAddMulLab);
        this.pnlExternal.Controls.Add(this.lblPerLabor);
        this.pnlExternal.Controls.Add(this.txtAmountR);
        this.pnlExternal.Controls.Add(this.lblReceiptAmount);
        this.pnlExternal.Controls.Add(this.cmbLaborPerR);
        this.pnlExternal.Controls.Add(this.txtLaborR);
        this.pnlExternal.Controls.Add(this.lblLabor);
        this.pnlExternal.Enabled = false;
        this.pnlExternal.Location = new System.Drawing.Point(1059, 13);
        this.pnlExternal.Name = "pnlExternal";
        this.pnlExternal.Size = new System.Drawing.Size(220, 50);
        this.pnlExternal.TabIndex = 12;
        // 
        // btnAddMulLab
        // 
        this.btnAddMulLab.Image = global::FentaNia.LanvaRio.Properties.Resources.AddOnTheFly_Icon;
        this.btnAddMulLab.Location = new System.Drawing.Point(1, 22);
        this.btnAddMulLab.Name = "btnAddMulLab";
        this.btnAddMulLab.Size = new System.Drawing.Size(24, 22);
        this.btnAddMulLab.TabIndex = 0;
        this.btnAddMulLab.UseVisualStyleBackColor = true;
        this.btnAddMulLab.Visible = false;
        this.btnAddMulLab.Click += new System.EventHandler(this.btnAddMulLab_Click);
        // 
        // lblPerLabor
        // 
        this.lblPerLabor.AutoSize = true;
        this.lblPerLabor.Location = new System.Drawing.Point(88, 3);
        this.lblPerLabor.Name = "lblPerLabor";
        this.lblPerLabor.Size = new System.Drawing.Size(23, 13);
        this.lblPerLabor.TabIndex = 1;
        this.lblPerLabor.Text = "Per";
        // 
        // txtAmountR
        // 
        this.txtAmountR.Enabled = false;
        this.txtAmountR.Location = new System.Drawing.Point(147, 24);
        this.txtAmountR.Name = "txtAmountR";
        this.txtAmountR.ReadOnly = true;
        this.txtAmountR.Size = new System.Drawing.Size(70, 20);
        this.txtAmountR.TabIndex = 3;
        this.txtAmountR.Tag = "*";
        this.txtAmountR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAmountR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
        // 
        // lblReceiptAmount
        // 
        this.lblReceiptAmount.AutoSize = true;
        this.lblReceiptAmount.Location = new System.Drawing.Point(153, 3);
        this.lblReceiptAmount.Name = "lblReceiptAmount";
        this.lblReceiptAmount.Size = new System.Drawing.Size(43, 13);
        this.lblReceiptAmount.TabIndex = 2;
        this.lblReceiptAmount.Text = "Amount";
        // 
        // cmbLaborPerR
        // 
        this.cmbLaborPerR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbLaborPerR.DropDownWidth = 120;
        this.cmbLaborPerR.FormattingEnabled = true;
        this.cmbLaborPerR.Items.AddRange(new object[] {
            "Labor / Issue Wt",
            "Labor / Ret. Wt",
            "Labor / Pc",
            "Fix"});
        this.cmbLaborPerR.Location = new System.Drawing.Point(69, 24);
        this.cmbLaborPerR.Name = "cmbLaborPerR";
        this.cmbLaborPerR.Size = new System.Drawing.Size(76, 21);
        this.cmbLaborPerR.TabIndex = 2;
        this.cmbLaborPerR.Leave += new System.EventHandler(this.cmbLaborPerR_Leave);
        // 
        // txtLaborR
        // 
        this.txtLaborR.Location = new System.Drawing.Point(1, 24);
        this.txtLaborR.Name = "txtLaborR";
        this.txtLaborR.Size = new System.Drawing.Size(64, 20);
        this.txtLaborR.TabIndex = 1;
        this.txtLaborR.Tag = "*";
        this.txtLaborR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtLaborR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
        this.txtLaborR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLaborR_KeyUp);
        this.txtLaborR.Leave += new System.EventHandler(this.txtLaborR_Leave);
        // 
        // lblLabor
        // 
        this.lblLabor.AutoSize = true;
        this.lblLabor.Location = new System.Drawing.Point(3, 2);
        this.lblLabor.Name = "lblLabor";
        this.lblLabor.Size = new System.Drawing.Size(40, 13);
        this.lblLabor.TabIndex = 0;
        this.lblLabor.Text = "Labour";
        // 
        // lblPcR
        // 
        this.lblPcR.AutoSize = true;
        this.lblPcR.Location = new System.Drawing.Point(718, 17);
        this.lblPcR.Name = "lblPcR";
        this.lblPcR.Size = new System.Drawing.Size(23, 13);
        this.lblPcR.TabIndex = 498;
        this.lblPcR.Text = "Qty";
        // 
        // btnAddReturn
        // 
        this.btnAddReturn.Location = new System.Drawing.Point(1305, 37);
        this.btnAddReturn.Name = "btnAddReturn";
        this.btnAddReturn.Size = new System.Drawing.Size(25, 22);
        this.btnAddReturn.TabIndex = 13;
        this.btnAddReturn.UseVisualStyleBackColor = true;
        this.btnAddReturn.Click += new System.EventHandler(this.btnAddReturn_Click);
        // 
        // lblGhat
        // 
        this.lblGhat.AutoSize = true;
        this.lblGhat.Location = new System.Drawing.Point(992, 17);
        this.lblGhat.Name = "lblGhat";
        this.lblGhat.Size = new System.Drawing.Size(57, 13);
        this.lblGhat.TabIndex = 104;
        this.lblGhat.Text = "Total Ghat";
        // 
        // txtGhatR
        // 
        this.txtGhatR.Enabled = false;
        this.txtGhatR.Location = new System.Drawing.Point(991, 37);
        this.txtGhatR.Name = "txtGhatR";
        this.txtGhatR.ReadOnly = true;
        this.txtGhatR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtGhatR.Size = new System.Drawing.Size(68, 20);
        this.txtGhatR.TabIndex = 11;
        this.txtGhatR.Tag = "*";
        this.txtGhatR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblGhatUnit
        // 
        this.lblGhatUnit.AutoSize = true;
        this.lblGhatUnit.Location = new System.Drawing.Point(923, 17);
        this.lblGhatUnit.Name = "lblGhatUnit";
        this.lblGhatUnit.Size = new System.Drawing.Size(26, 13);
        this.lblGhatUnit.TabIndex = 490;
        this.lblGhatUnit.Text = "Unit";
        // 
        // cmbGhatUnitR
        // 
        this.cmbGhatUnitR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbGhatUnitR.DropDownWidth = 120;
        this.cmbGhatUnitR.FormattingEnabled = true;
        this.cmbGhatUnitR.Items.AddRange(new object[] {
            "Ghat / Issue Wt",
            "Ghat / Ret. Wt",
            "Ghat / Pc",
            "Fix"});
        this.cmbGhatUnitR.Location = new System.Drawing.Point(899, 37);
        this.cmbGhatUnitR.Margin = new System.Windows.Forms.Padding(2);
        this.cmbGhatUnitR.Name = "cmbGhatUnitR";
        this.cmbGhatUnitR.Size = new System.Drawing.Size(91, 21);
        this.cmbGhatUnitR.TabIndex = 10;
        this.cmbGhatUnitR.Leave += new System.EventHandler(this.cmbGhatUnitR_Leave);
        // 
        // lblGhatMg
        // 
        this.lblGhatMg.AutoSize = true;
        this.lblGhatMg.Location = new System.Drawing.Point(838, 17);
        this.lblGhatMg.Name = "lblGhatMg";
        this.lblGhatMg.Size = new System.Drawing.Size(30, 13);
        this.lblGhatMg.TabIndex = 1;
        this.lblGhatMg.Text = "Ghat";
        // 
        // txtGhatInMgR
        // 
        this.txtGhatInMgR.Location = new System.Drawing.Point(830, 38);
        this.txtGhatInMgR.Name = "txtGhatInMgR";
        this.txtGhatInMgR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtGhatInMgR.Size = new System.Drawing.Size(68, 20);
        this.txtGhatInMgR.TabIndex = 9;
        this.txtGhatInMgR.Tag = "*";
        this.txtGhatInMgR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtGhatInMgR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
        this.txtGhatInMgR.Leave += new System.EventHandler(this.txtGhatInMgR_Leave);
        // 
        // txtTotalGrossR
        // 
        this.txtTotalGrossR.Enabled = false;
        this.txtTotalGrossR.Location = new System.Drawing.Point(417, 192);
        this.txtTotalGrossR.Name = "txtTotalGrossR";
        this.txtTotalGrossR.ReadOnly = true;
        this.txtTotalGrossR.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtTotalGrossR.Size = new System.Drawing.Size(92, 20);
        this.txtTotalGrossR.TabIndex = 5;
        this.txtTotalGrossR.Tag = "*";
        this.txtTotalGrossR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // grdReturn
        // 
        this.grdReturn.AllowUserToAddRows = false;
        this.grdReturn.AllowUserToDeleteRows = false;
        this.grdReturn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle48.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grdReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
        this.grdReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSRNoR,
            this.gcIRDateR,
            this.gcRetTypeIDR,
            this.gcISIDR,
            this.gcRetTypeNameR,
            this.gcItemIDR,
            this.gcItemNameR,
            this.gcGrossR,
            this.gcLessR,
            this.gcLessStringR,
            this.gcNetR,
            this.gcPack,
            this.gcPkgUnit,
            this.gcPkgUnitID,
            this.gcQtyPerPack,
            this.gcPcsR,
            this.gcAPcsR,
            this.gcCostUnitIDR,
            this.gcCostUnitR,
            this.gcGhatInMLR,
            this.gcUnitIDR,
            this.gcUnitR,
            this.gcGhatR,
            this.gcLabourR,
            this.gcLabourPerIDR,
            this.gcLabourPerR,
            this.gcAmountR,
            this.gcCPGR,
            this.gcCatIDR,
            this.gcMetalTypeIDR,
            this.gcUsedWtR,
            this.gcStockValueR,
            this.gcStockMUIDR,
            this.gcSrNoBarcode,
            this.gcMulLabourStringR,
            this.gcOrderDetailsR,
            this.gcRecipeSrNoR,
            this.gcRecipeTypeIDR,
            this.gcRecipeItemIDR,
            this.gcRecipePcR,
            this.gcRecipeWtR,
            this.gcIssueRecipeOnR,
            this.gcReturnItemIDR,
            this.gcReturnPcR,
            this.gcReturnWtR,
            this.gcReturnRecipeOnR,
            this.gcOrderR,
            this.gcPrintBarcode,
            this.gcDeleteR});
        this.grdReturn.Location = new System.Drawing.Point(4, 67);
        this.grdReturn.Name = "grdReturn";
        this.grdReturn.RowHeadersVisible = false;
        this.grdReturn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.grdReturn.Size = new System.Drawing.Size(1325, 120);
        this.grdReturn.TabIndex = 14;
        this.grdReturn.TabStop = false;
        this.grdReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturn_CellDoubleClick);
        this.grdReturn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReturn_CellEndEdit);
        // 
        // gcSRNoR
        // 
        this.gcSRNoR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.gcSRNoR.DataPropertyName = "SRNo";
        this.gcSRNoR.HeaderText = "#";
        this.gcSRNoR.Name = "gcSRNoR";
        this.gcSRNoR.Width = 25;
        // 
        // gcIRDateR
        // 
        this.gcIRDateR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    }
}
}
