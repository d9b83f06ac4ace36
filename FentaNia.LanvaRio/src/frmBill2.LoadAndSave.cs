/*
 * Builds and runs the bill entry screen. The load handler creates the working tables, picks the
 * page rights and narration prefix for the bill type, fills the combos, and then opens a blank
 * bill when the form is started for an add or edit. FillComboBoxes fetches the empty bill schema
 * and assigns dtDetails and dtBarcodes, so it must run before btnAddNew_Click, which clears them.
 * Saving runs ValidateData and then SaveData, which gathers the header boxes, every detail row,
 * the barcode rows and the parcel tab into one Bill.SaveRecord call and stores the returned ID.
 * Whether btnExit or btnCancel is enabled decides which keyboard shortcuts frmBill2_KeyDown
 * applies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.LanvaRio.Properties;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace FentaNia.LanvaRio
{
    // frmBill2's fields and constructor, as frmBill declares them; InitializeComponentPart4 in plainest form (the controls
    // the other designer parts create but do not place go into the containers in the order they are created: the details
    // grid's last columns, the tab pages, the amounts panel and the closing box, with the handlers no other part wires);
    // and the handlers the designer parts wire, as frmBill has them.
    public partial class frmBill2
    {
        string MobileNumber = "";
        /// <summary>
        /// SaveData sends this as the bill's OldCustomer.
        /// </summary>
        string OldCustomer = "";
        /// <summary>
        /// Holds four flags built from the user's rights for the page chosen in the load handler.
        /// They go to every FormNavigation.EnableEditing call, and btnSave_Click reads index 0 to
        /// decide whether btnAddNew stays enabled.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        DataView DVBarcode = new DataView();
        /// <summary>
        /// Holds the prefix chosen by bill type, such as "Pur: ". SaveData adds the bill number to
        /// it for line narrations, for example "Pur: 15", and adds "Of " plus the customer name for
        /// the log note.
        /// </summary>
        string Narration = "";
        int SrNoBarcode = 1;
        int SrNoItemWise = 1;
        DataTable dtPriceList = new DataTable();
        DataTable dtUpdateRate = new DataTable();
        DataTable dtSrNoWiseSticker = new DataTable();
        string Port = "COM7";
        int BitRate = 9600;
        int Bit = 8;
        string inKg = "0";
        string parity = "None";
        bool IsComAvailable = true;
        string WtDecimal = "0";
        public bool IsPrintA4 = true;
        /// <summary>
        /// Holds the time the form object was created, in hours, minutes, seconds and milliseconds,
        /// for example "14:05:09:123". SaveData sends whatever this field holds as BillTime.
        /// </summary>
        string Time = DateTime.Now.ToString("HH:mm:ss:fff");

        public frmBill2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Lays out the bottom strip of the form as three columns inside pnlPaidReceivedSilver,
        /// which is 1166 px wide. The sub-details tabs take x 0 to 430, with the closing box under
        /// them from y 145 (the tabs are 140 tall). The hidden payment tabs take x 435 to 875. The
        /// amounts panel takes x 880 to 1163. The amounts rows sit 27 px apart from y 3, and each
        /// "+" button lines up with the box beside it.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // grdDetails: the columns after gcLabor
            this.gcLabor.HeaderText = "Rate";
            this.gcLabor.Name = "gcLabor";
            this.gcPerID.DataPropertyName = "PerID";
            this.gcPerID.HeaderText = "PerID";
            this.gcPerID.Name = "gcPerID";
            this.gcPerID.Visible = false;
            this.gcPer.DataPropertyName = "Per";
            this.gcPer.HeaderText = "Per";
            this.gcPer.Name = "gcPer";
            this.gcDiscPer.DataPropertyName = "DiscPer";
            this.gcDiscPer.HeaderText = "DiscPer";
            this.gcDiscPer.Name = "gcDiscPer";
            this.gcDiscAmt.DataPropertyName = "DiscAmt";
            this.gcDiscAmt.HeaderText = "DiscAmt";
            this.gcDiscAmt.Name = "gcDiscAmt";
            this.gcTaxGroupID.DataPropertyName = "TaxGroupID";
            this.gcTaxGroupID.HeaderText = "TaxGroupID";
            this.gcTaxGroupID.Name = "gcTaxGroupID";
            this.gcTaxGroupID.Visible = false;
            this.gcTaxGroup.DataPropertyName = "TaxGroup";
            this.gcTaxGroup.HeaderText = "TaxGroup";
            this.gcTaxGroup.Name = "gcTaxGroup";
            this.gcTaxPer.DataPropertyName = "TaxPer";
            this.gcTaxPer.HeaderText = "TaxPer";
            this.gcTaxPer.Name = "gcTaxPer";
            this.gcTaxAmt.DataPropertyName = "TaxAmt";
            this.gcTaxAmt.HeaderText = "TaxAmt";
            this.gcTaxAmt.Name = "gcTaxAmt";
            this.gcStockValue.DataPropertyName = "StockValue";
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.Visible = false;
            this.gcAmount.DataPropertyName = "Amount";
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcSaleRate.DataPropertyName = "SaleRate";
            this.gcSaleRate.HeaderText = "SaleRate";
            this.gcSaleRate.Name = "gcSaleRate";
            this.gcSaleRate.Visible = false;
            this.gcNarration.DataPropertyName = "Narration";
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcOrderID.DataPropertyName = "OrderID";
            this.gcOrderID.HeaderText = "OrderID";
            this.gcOrderID.Name = "gcOrderID";
            this.gcOrderID.Visible = false;
            this.gcLocationID.DataPropertyName = "LocationID";
            this.gcLocationID.HeaderText = "LocationID";
            this.gcLocationID.Name = "gcLocationID";
            this.gcLocationID.Visible = false;
            this.gcLocation.DataPropertyName = "Location";
            this.gcLocation.HeaderText = "Location";
            this.gcLocation.Name = "gcLocation";
            this.gcLocation.Visible = false;
            this.gcSerialNo.DataPropertyName = "SerialNo";
            this.gcSerialNo.HeaderText = "SerialNo";
            this.gcSerialNo.Name = "gcSerialNo";
            this.gcSerialNo.Visible = false;
            this.gcBatchNo.DataPropertyName = "BatchNo";
            this.gcBatchNo.HeaderText = "BatchNo";
            this.gcBatchNo.Name = "gcBatchNo";
            this.gcBatchNo.Visible = false;
            this.gcExpDate.DataPropertyName = "ExpDate";
            this.gcExpDate.HeaderText = "ExpDate";
            this.gcExpDate.Name = "gcExpDate";
            this.gcExpDate.Visible = false;
            this.gcMRP.DataPropertyName = "MRP";
            this.gcMRP.HeaderText = "MRP";
            this.gcMRP.Name = "gcMRP";
            this.gcMRP.Visible = false;
            this.gcExFld1.DataPropertyName = "ExFld1";
            this.gcExFld1.HeaderText = "ExFld1";
            this.gcExFld1.Name = "gcExFld1";
            this.gcExFld1.Visible = false;
            this.gcExFld2.DataPropertyName = "ExFld2";
            this.gcExFld2.HeaderText = "ExFld2";
            this.gcExFld2.Name = "gcExFld2";
            this.gcExFld2.Visible = false;
            this.gcExFld3.DataPropertyName = "ExFld3";
            this.gcExFld3.HeaderText = "ExFld3";
            this.gcExFld3.Name = "gcExFld3";
            this.gcExFld3.Visible = false;
            this.gcPrintBarcode.HeaderText = "";
            this.gcPrintBarcode.Name = "gcPrintBarcode";
            this.gcPrintBarcode.Visible = false;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.Width = 25;
            // 
            // pnlPaidReceivedSilver
            // 
            this.pnlPaidReceivedSilver.Controls.Add(this.tabControlPayment);
            this.pnlPaidReceivedSilver.Controls.Add(this.tabControlSubDetails);
            this.pnlPaidReceivedSilver.Controls.Add(this.pnlPaidReceived);
            this.pnlPaidReceivedSilver.Controls.Add(this.gbClosing);
            this.pnlPaidReceivedSilver.Location = new System.Drawing.Point(6, 422);
            this.pnlPaidReceivedSilver.Name = "pnlPaidReceivedSilver";
            this.pnlPaidReceivedSilver.Size = new System.Drawing.Size(1166, 208);
            // 
            // tabControlPayment: the pages' order is the one btnGSTAdd, btnTCSAdd, btnParcelAdd, btnRecAmtAdd and btnBalAdd select
            // 
            this.tabControlPayment.TabPages.Add(this.tabGST);
            this.tabControlPayment.TabPages.Add(this.tabTCS);
            this.tabControlPayment.TabPages.Add(this.TabTransport);
            this.tabControlPayment.TabPages.Add(this.tabPayRec);
            this.tabControlPayment.TabPages.Add(this.txbBalance);
            this.tabControlPayment.Location = new System.Drawing.Point(435, 0);
            this.tabControlPayment.Name = "tabControlPayment";
            this.tabControlPayment.Size = new System.Drawing.Size(440, 205);
            this.tabControlPayment.Visible = false;
            this.tabGST.Controls.Add(this.label34);
            this.tabGST.Controls.Add(this.label35);
            this.tabGST.Controls.Add(this.textBox13);
            this.tabGST.Controls.Add(this.label37);
            this.tabGST.Controls.Add(this.textBox15);
            this.tabGST.Controls.Add(this.label38);
            this.tabGST.Controls.Add(this.comboBox3);
            this.tabGST.Controls.Add(this.textBox16);
            this.tabGST.Name = "tabGST";
            this.tabGST.Text = "GST";
            this.tabTCS.Controls.Add(this.label39);
            this.tabTCS.Controls.Add(this.label40);
            this.tabTCS.Controls.Add(this.textBox17);
            this.tabTCS.Controls.Add(this.label46);
            this.tabTCS.Controls.Add(this.textBox21);
            this.tabTCS.Controls.Add(this.label47);
            this.tabTCS.Controls.Add(this.comboBox4);
            this.tabTCS.Controls.Add(this.textBox22);
            this.tabTCS.Name = "tabTCS";
            this.tabTCS.Text = "TCS";
            // 
            // TabTransport
            // 
            this.TabTransport.Controls.Add(this.chkAddToBilled);
            this.TabTransport.Controls.Add(this.cmbUnitP);
            this.TabTransport.Controls.Add(this.cmbPayMode);
            this.TabTransport.Controls.Add(this.txtParcelQty);
            this.TabTransport.Controls.Add(this.lblParcelWt);
            this.TabTransport.Controls.Add(this.cmbTransporterName);
            this.TabTransport.Controls.Add(this.lblTranpoterName);
            this.TabTransport.Controls.Add(this.lblParcelCharge);
            this.TabTransport.Controls.Add(this.lblParcelRate);
            this.TabTransport.Controls.Add(this.lblParcelWeight);
            this.TabTransport.Controls.Add(this.txtParcelChargeP);
            this.TabTransport.Controls.Add(this.txtParcelWt);
            this.TabTransport.Controls.Add(this.txtParcelRate);
            this.TabTransport.Name = "TabTransport";
            this.TabTransport.Text = "Transport";
            this.lblTranpoterName.AutoSize = true;
            this.lblTranpoterName.Location = new System.Drawing.Point(3, 6);
            this.lblTranpoterName.Name = "lblTranpoterName";
            this.lblTranpoterName.Text = "Transporter";
            this.cmbTransporterName.Location = new System.Drawing.Point(95, 3);
            this.cmbTransporterName.Name = "cmbTransporterName";
            this.cmbTransporterName.Size = new System.Drawing.Size(170, 21);
            this.lblParcelWeight.AutoSize = true;
            this.lblParcelWeight.Location = new System.Drawing.Point(3, 33);
            this.lblParcelWeight.Name = "lblParcelWeight";
            this.lblParcelWeight.Text = "Weight";
            this.txtParcelWt.Location = new System.Drawing.Point(95, 30);
            this.txtParcelWt.Name = "txtParcelWt";
            this.txtParcelWt.Size = new System.Drawing.Size(80, 20);
            this.txtParcelWt.Enter += new System.EventHandler(this.txtParcelWt_Enter);
            this.txtParcelWt.Leave += new System.EventHandler(this.txtParcelWt_Leave);
            this.txtParcelWt.TextChanged += new System.EventHandler(this.txtParcelWt_TextChanged);
            this.cmbUnitP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitP.Items.AddRange(new object[] { "Wt", "Qty" });
            this.cmbUnitP.Location = new System.Drawing.Point(180, 30);
            this.cmbUnitP.Name = "cmbUnitP";
            this.cmbUnitP.Size = new System.Drawing.Size(85, 21);
            this.cmbUnitP.SelectedIndexChanged += new System.EventHandler(this.cmbUnitP_SelectedIndexChanged);
            this.lblParcelWt.AutoSize = true;
            this.lblParcelWt.Location = new System.Drawing.Point(3, 60);
            this.lblParcelWt.Name = "lblParcelWt";
            this.lblParcelWt.Text = "Qty";
            this.txtParcelQty.Location = new System.Drawing.Point(95, 57);
            this.txtParcelQty.Name = "txtParcelQty";
            this.txtParcelQty.Size = new System.Drawing.Size(80, 20);
            this.lblParcelRate.AutoSize = true;
            this.lblParcelRate.Location = new System.Drawing.Point(3, 87);
            this.lblParcelRate.Name = "lblParcelRate";
            this.lblParcelRate.Text = "Rate";
            this.txtParcelRate.Location = new System.Drawing.Point(95, 84);
            this.txtParcelRate.Name = "txtParcelRate";
            this.txtParcelRate.Size = new System.Drawing.Size(80, 20);
            this.txtParcelRate.Enter += new System.EventHandler(this.txtParcelRate_Enter);
            this.txtParcelRate.Leave += new System.EventHandler(this.txtParcelRate_Leave);
            this.txtParcelRate.TextChanged += new System.EventHandler(this.txtParcelRate_TextChanged);
            this.lblParcelCharge.AutoSize = true;
            this.lblParcelCharge.Location = new System.Drawing.Point(3, 114);
            this.lblParcelCharge.Name = "lblParcelCharge";
            this.lblParcelCharge.Text = "Charge";
            this.txtParcelChargeP.Location = new System.Drawing.Point(95, 111);
            this.txtParcelChargeP.Name = "txtParcelChargeP";
            this.txtParcelChargeP.Size = new System.Drawing.Size(80, 20);
            this.chkAddToBilled.AutoSize = true;
            this.chkAddToBilled.Location = new System.Drawing.Point(3, 140);
            this.chkAddToBilled.Name = "chkAddToBilled";
            this.chkAddToBilled.Text = "Add To Bill";
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.Items.AddRange(new object[] { "-", "Cash", "Cr To Transporter" });
            this.cmbPayMode.Location = new System.Drawing.Point(95, 138);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Size = new System.Drawing.Size(170, 21);
            this.cmbPayMode.SelectedIndexChanged += new System.EventHandler(this.cmbPayMode_SelectedIndexChanged);
            // 
            // tabPayRec
            // 
            this.tabPayRec.Controls.Add(this.comboBox8);
            this.tabPayRec.Controls.Add(this.comboBox9);
            this.tabPayRec.Controls.Add(this.comboBox10);
            this.tabPayRec.Controls.Add(this.textBox27);
            this.tabPayRec.Controls.Add(this.button1);
            this.tabPayRec.Controls.Add(this.textBox28);
            this.tabPayRec.Controls.Add(this.dataGridView2);
            this.tabPayRec.Name = "tabPayRec";
            this.tabPayRec.Text = "Pay/Rec";
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewImageColumn2});
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.txbBalance.Controls.Add(this.label32);
            this.txbBalance.Controls.Add(this.textBox1);
            this.txbBalance.Controls.Add(this.textBox2);
            this.txbBalance.Controls.Add(this.label33);
            this.txbBalance.Name = "txbBalance";
            this.txbBalance.Text = "Balance";
            // 
            // tabControlSubDetails
            // 
            this.tabControlSubDetails.TabPages.Add(this.tabUpdateRate);
            this.tabControlSubDetails.TabPages.Add(this.tabRemarks);
            this.tabControlSubDetails.TabPages.Add(this.tabExtra);
            this.tabControlSubDetails.Location = new System.Drawing.Point(0, 0);
            this.tabControlSubDetails.Name = "tabControlSubDetails";
            this.tabControlSubDetails.Size = new System.Drawing.Size(430, 140);
            this.tabUpdateRate.Controls.Add(this.grdUpdateRate);
            this.tabUpdateRate.Name = "tabUpdateRate";
            this.tabUpdateRate.Text = "Update Rate";
            this.grdUpdateRate.AllowUserToAddRows = false;
            this.grdUpdateRate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNoItem,
            this.ItemID,
            this.dataGridViewTextBoxColumn7,
            this.gcBoxR,
            this.gcRate});
            this.grdUpdateRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUpdateRate.Name = "grdUpdateRate";
            this.grdUpdateRate.RowHeadersVisible = false;
            this.grdUpdateRate.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUpdateRate_CellContentClick);
            this.grdUpdateRate.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUpdateRate_CellEndEdit);
            this.grdUpdateRate.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUpdateRate_CellLeave);
            this.gcSrNoItem.DataPropertyName = "SrNoItem";
            this.gcSrNoItem.HeaderText = "SrNo";
            this.gcSrNoItem.Name = "gcSrNoItem";
            this.gcSrNoItem.ReadOnly = true;
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.ItemID.Visible = false;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ItemName";
            this.dataGridViewTextBoxColumn7.HeaderText = "Item";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.gcBoxR.DataPropertyName = "Box";
            this.gcBoxR.HeaderText = "Box";
            this.gcBoxR.Name = "gcBoxR";
            this.gcBoxR.ReadOnly = true;
            this.gcRate.DataPropertyName = "Rate";
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.tabRemarks.Controls.Add(this.txtRemarks);
            this.tabRemarks.Name = "tabRemarks";
            this.tabRemarks.Text = "Remarks";
            this.txtRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // tabExtra
            // 
            this.tabExtra.Controls.Add(this.txtRefNo);
            this.tabExtra.Controls.Add(this.lblExFld2);
            this.tabExtra.Controls.Add(this.label2);
            this.tabExtra.Controls.Add(this.txtExFld2);
            this.tabExtra.Controls.Add(this.txtExFld1);
            this.tabExtra.Controls.Add(this.lblExFld1);
            this.tabExtra.Controls.Add(this.chkPrintClosingBalance);
            this.tabExtra.Name = "tabExtra";
            this.tabExtra.Text = "Extra";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Text = "Ref No";
            this.txtRefNo.Location = new System.Drawing.Point(100, 3);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(150, 20);
            this.lblExFld1.AutoSize = true;
            this.lblExFld1.Location = new System.Drawing.Point(3, 33);
            this.lblExFld1.Name = "lblExFld1";
            this.txtExFld1.Location = new System.Drawing.Point(100, 30);
            this.txtExFld1.Name = "txtExFld1";
            this.txtExFld1.Size = new System.Drawing.Size(150, 20);
            this.lblExFld2.AutoSize = true;
            this.lblExFld2.Location = new System.Drawing.Point(3, 60);
            this.lblExFld2.Name = "lblExFld2";
            this.txtExFld2.Location = new System.Drawing.Point(100, 57);
            this.txtExFld2.Name = "txtExFld2";
            this.txtExFld2.Size = new System.Drawing.Size(150, 20);
            this.chkPrintClosingBalance.AutoSize = true;
            this.chkPrintClosingBalance.Location = new System.Drawing.Point(3, 87);
            this.chkPrintClosingBalance.Name = "chkPrintClosingBalance";
            this.chkPrintClosingBalance.Text = "Print Closing Balance";
            // 
            // pnlPaidReceived: one row a line; TerminalogyVisiblityAndConfigration sets each row's Top
            // 
            this.pnlPaidReceived.Controls.Add(this.btnBalAdd);
            this.pnlPaidReceived.Controls.Add(this.btnRecAmtAdd);
            this.pnlPaidReceived.Controls.Add(this.btnTCSAdd);
            this.pnlPaidReceived.Controls.Add(this.btnGSTAdd);
            this.pnlPaidReceived.Controls.Add(this.txtTCSAmount);
            this.pnlPaidReceived.Controls.Add(this.txtDiscPer);
            this.pnlPaidReceived.Controls.Add(this.lblDiscount);
            this.pnlPaidReceived.Controls.Add(this.txtDiscount);
            this.pnlPaidReceived.Controls.Add(this.lblGST);
            this.pnlPaidReceived.Controls.Add(this.txtGSTAmount);
            this.pnlPaidReceived.Controls.Add(this.btnTransportAdd);
            this.pnlPaidReceived.Controls.Add(this.lblKasarAmount);
            this.pnlPaidReceived.Controls.Add(this.txtKasarAmount);
            this.pnlPaidReceived.Controls.Add(this.txtReceivedAmount);
            this.pnlPaidReceived.Controls.Add(this.lblReceivedAmount);
            this.pnlPaidReceived.Controls.Add(this.txtBalanceAmount);
            this.pnlPaidReceived.Controls.Add(this.lblTransportAmt);
            this.pnlPaidReceived.Controls.Add(this.lblTCSAmt);
            this.pnlPaidReceived.Controls.Add(this.lblBalanceAmt);
            this.pnlPaidReceived.Controls.Add(this.txtTransportAmt);
            this.pnlPaidReceived.Location = new System.Drawing.Point(880, 0);
            this.pnlPaidReceived.Name = "pnlPaidReceived";
            this.pnlPaidReceived.Size = new System.Drawing.Size(283, 205);
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(3, 6);
            this.lblDiscount.Name = "lblDiscount";
            this.txtDiscPer.Location = new System.Drawing.Point(110, 3);
            this.txtDiscPer.Name = "txtDiscPer";
            this.txtDiscPer.Size = new System.Drawing.Size(45, 20);
            this.txtDiscPer.Leave += new System.EventHandler(this.txtDiscPer_Leave);
            this.txtDiscount.Location = new System.Drawing.Point(160, 3);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(80, 20);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            this.lblGST.AutoSize = true;
            this.lblGST.Location = new System.Drawing.Point(3, 33);
            this.lblGST.Name = "lblGST";
            this.lblGST.Text = "GST";
            this.txtGSTAmount.Location = new System.Drawing.Point(160, 30);
            this.txtGSTAmount.Name = "txtGSTAmount";
            this.txtGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGSTAmount.Leave += new System.EventHandler(this.txtTaxtAmount_Leave);
            this.btnGSTAdd.Location = new System.Drawing.Point(245, 30);
            this.btnGSTAdd.Name = "btnGSTAdd";
            this.btnGSTAdd.Size = new System.Drawing.Size(25, 20);
            this.btnGSTAdd.Text = "+";
            this.btnGSTAdd.Click += new System.EventHandler(this.btnGSTAdd_Click);
            this.lblTCSAmt.AutoSize = true;
            this.lblTCSAmt.Location = new System.Drawing.Point(3, 60);
            this.lblTCSAmt.Name = "lblTCSAmt";
            this.lblTCSAmt.Text = "TCS";
            this.txtTCSAmount.Location = new System.Drawing.Point(160, 57);
            this.txtTCSAmount.Name = "txtTCSAmount";
            this.txtTCSAmount.Size = new System.Drawing.Size(80, 20);
            this.btnTCSAdd.Location = new System.Drawing.Point(245, 57);
            this.btnTCSAdd.Name = "btnTCSAdd";
            this.btnTCSAdd.Size = new System.Drawing.Size(25, 20);
            this.btnTCSAdd.Text = "+";
            this.btnTCSAdd.Click += new System.EventHandler(this.btnTCSAdd_Click);
            this.lblTransportAmt.AutoSize = true;
            this.lblTransportAmt.Location = new System.Drawing.Point(3, 87);
            this.lblTransportAmt.Name = "lblTransportAmt";
            this.lblTransportAmt.Text = "Transport";
            this.txtTransportAmt.Location = new System.Drawing.Point(160, 84);
            this.txtTransportAmt.Name = "txtTransportAmt";
            this.txtTransportAmt.Size = new System.Drawing.Size(80, 20);
            this.txtTransportAmt.Enter += new System.EventHandler(this.txtParcelCharge_Enter);
            this.txtTransportAmt.Leave += new System.EventHandler(this.txtParcelCharge_Leave);
            this.btnTransportAdd.Location = new System.Drawing.Point(245, 84);
            this.btnTransportAdd.Name = "btnTransportAdd";
            this.btnTransportAdd.Size = new System.Drawing.Size(25, 20);
            this.btnTransportAdd.Text = "+";
            this.btnTransportAdd.Click += new System.EventHandler(this.btnParcelAdd_Click);
            this.lblReceivedAmount.AutoSize = true;
            this.lblReceivedAmount.Location = new System.Drawing.Point(3, 114);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Text = "Received Amt";
            this.txtReceivedAmount.Location = new System.Drawing.Point(160, 111);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Size = new System.Drawing.Size(80, 20);
            this.txtReceivedAmount.Enter += new System.EventHandler(this.txtPaidAmount_Enter);
            this.txtReceivedAmount.Leave += new System.EventHandler(this.txtPaidAmount_Leave);
            this.btnRecAmtAdd.Location = new System.Drawing.Point(245, 111);
            this.btnRecAmtAdd.Name = "btnRecAmtAdd";
            this.btnRecAmtAdd.Size = new System.Drawing.Size(25, 20);
            this.btnRecAmtAdd.Text = "+";
            this.btnRecAmtAdd.Click += new System.EventHandler(this.btnRecAmtAdd_Click);
            this.lblKasarAmount.AutoSize = true;
            this.lblKasarAmount.Location = new System.Drawing.Point(3, 141);
            this.lblKasarAmount.Name = "lblKasarAmount";
            this.txtKasarAmount.Location = new System.Drawing.Point(160, 138);
            this.txtKasarAmount.Name = "txtKasarAmount";
            this.txtKasarAmount.Size = new System.Drawing.Size(80, 20);
            this.txtKasarAmount.Enter += new System.EventHandler(this.txtKasarAmount_Enter);
            this.txtKasarAmount.Leave += new System.EventHandler(this.txtKasarAmount_Leave);
            this.lblBalanceAmt.AutoSize = true;
            this.lblBalanceAmt.Location = new System.Drawing.Point(3, 168);
            this.lblBalanceAmt.Name = "lblBalanceAmt";
            this.txtBalanceAmount.Location = new System.Drawing.Point(160, 165);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.ReadOnly = true;
            this.txtBalanceAmount.Size = new System.Drawing.Size(80, 20);
            this.btnBalAdd.Location = new System.Drawing.Point(245, 165);
            this.btnBalAdd.Name = "btnBalAdd";
            this.btnBalAdd.Size = new System.Drawing.Size(25, 20);
            this.btnBalAdd.Text = "+";
            this.btnBalAdd.Click += new System.EventHandler(this.btnBalAdd_Click);
            // 
            // gbClosing
            // 
            this.gbClosing.Controls.Add(this.LBLCLOSINGBANKCRDB);
            this.gbClosing.Controls.Add(this.LBLCLOSINGBANK);
            this.gbClosing.Controls.Add(this.LBLCLOSINGCASHCRDB);
            this.gbClosing.Controls.Add(this.LBLCLOSINGCASH);
            this.gbClosing.Location = new System.Drawing.Point(0, 145);
            this.gbClosing.Name = "gbClosing";
            this.gbClosing.Size = new System.Drawing.Size(430, 60);
            this.gbClosing.Text = "Closing";
            this.LBLCLOSINGCASH.AutoSize = true;
            this.LBLCLOSINGCASH.Location = new System.Drawing.Point(6, 18);
            this.LBLCLOSINGCASH.Name = "LBLCLOSINGCASH";
            this.LBLCLOSINGCASHCRDB.AutoSize = true;
            this.LBLCLOSINGCASHCRDB.Location = new System.Drawing.Point(100, 18);
            this.LBLCLOSINGCASHCRDB.Name = "LBLCLOSINGCASHCRDB";
            this.LBLCLOSINGBANK.AutoSize = true;
            this.LBLCLOSINGBANK.Location = new System.Drawing.Point(6, 38);
            this.LBLCLOSINGBANK.Name = "LBLCLOSINGBANK";
            this.LBLCLOSINGBANK.Text = "Bank";
            this.LBLCLOSINGBANKCRDB.AutoSize = true;
            this.LBLCLOSINGBANKCRDB.Location = new System.Drawing.Point(100, 38);
            this.LBLCLOSINGBANKCRDB.Name = "LBLCLOSINGBANKCRDB";
        }

        private void frmBill_Load(object sender, EventArgs e)
        {
            // The frame's lines and corners follow the form's size.
            imgBottomLine.Width = this.Width - (imgLeftLine.Width + imgRightLine.Width);
            imgBottomLine.Left = imgLeftLine.Width;
            imgRightLine.Height = this.Height - (imgTitle.Height + imgBottomRightCorner.Height);
            imgRightLine.Top = imgTitle.Height;
            imgBottomRightCorner.Top = this.Height - imgBottomRightCorner.Height;
            imgBottomRightCorner.Left = this.Width - imgBottomRightCorner.Width;
            imgBottomLeftCorner.Top = this.Height - imgBottomRightCorner.Height;
            // Gives the left line the height already computed for the right line, so both sides
            // match.
            imgLeftLine.Height = imgRightLine.Height;
        }

        private void frmBill2Mgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on through the whole load, and the finally block restores
                // the arrow cursor even when a step throws.
                Cursor = Cursors.WaitCursor;
                SetLabelText();

                #region Update Rate
                // These column names match the DataPropertyName values of the grdUpdateRate
                // columns, so the table can be bound to that grid.
                dtUpdateRate.Columns.Add("SrNoItem", typeof(int));
                dtUpdateRate.Columns.Add("ItemID", typeof(long));
                dtUpdateRate.Columns.Add("ItemName", typeof(string));
                dtUpdateRate.Columns.Add("Box", typeof(long));
                dtUpdateRate.Columns.Add("Rate", typeof(decimal));
                #endregion

                #region Master Sticker
                // Sets up the column layout of the per-packing sticker table: check flag, page
                // count, packing, item, date, quantity, unit, rate, MRP, printed flag and design.
                dtSrNoWiseSticker.Columns.Add("IsChk", typeof(bool));
                dtSrNoWiseSticker.Columns.Add("NoOfPages", typeof(int));
                dtSrNoWiseSticker.Columns.Add("PackingID", typeof(long));
                dtSrNoWiseSticker.Columns.Add("PackingNo", typeof(string));
                dtSrNoWiseSticker.Columns.Add("ItemName", typeof(string));
                dtSrNoWiseSticker.Columns.Add("PackingDate", typeof(DateTime));
                dtSrNoWiseSticker.Columns.Add("Info", typeof(string));
                dtSrNoWiseSticker.Columns.Add("Qty", typeof(decimal));
                dtSrNoWiseSticker.Columns.Add("MUName", typeof(string));
                dtSrNoWiseSticker.Columns.Add("Rate", typeof(decimal));
                dtSrNoWiseSticker.Columns.Add("MRP", typeof(string));
                dtSrNoWiseSticker.Columns.Add("IsPrinted", typeof(bool));
                dtSrNoWiseSticker.Columns.Add("DesignNo", typeof(string));
                #endregion

                // The page whose rights the user has, and the narration, by bill type as frmBill sets them.
                int Page = GV.SalePage;
                Narration = "Bill: ";
                // Any bill type not named in this chain keeps the sale page and the "Bill: "
                // prefix.
                if (BillType == (byte)GV.BillType.Purchase)
                {
                    Page = GV.PurchasePage;
                    Narration = "Pur: ";
                    // Only purchase bills relabel the received amount as paid.
                    lblReceivedAmount.Text = "Paid Amt";
                }
                else if (BillType == (byte)GV.BillType.PurchaseReturn)
                {
                    Page = GV.PReturnPage;
                    Narration = "Pur Ret: ";
                }
                else if (BillType == (byte)GV.BillType.SaleReturn)
                {
                    Page = GV.SReturnPage;
                    Narration = "SR: ";
                }
                else if (BillType == (byte)GV.BillType.BranchTransfer)
                {
                    Page = GV.BranchTransfer;
                    Narration = "BT: ";
                }
                else if (BillType == (byte)GV.BillType.BranchPurchase)
                {
                    Page = GV.BranchPurchase;
                    Narration = "BrPur: ";
                    // The branch transfer panel is shown only for branch purchases, where
                    // ValidateData also requires a branch transfer number.
                    pnlBranchTransfer.Visible = true;
                }
                // The page's rights are fetched twice, once to set the background and caption, and
                // once to build the button flags.
                FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, Page), GV.LanguageID);
                ButtonUserRights = UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, Page));

                // The combos are filled before the terminology settings and initial values are
                // applied.
                FillComboBoxes();
                TerminalogyVisiblityAndConfigration();
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    // Gives the SMS button the print button's top and height, and places it 5 px
                    // to the right of it.
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }
                SetInitialValues();
                gbRunning.Visible = false;
                // The form opens in view mode with editing disabled. The branches below switch to
                // editing when the form is opened for a specific task.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // The first matching flag wins. OntheFly loads an existing record. OntheFlyAdd
                // starts a new bill for a given customer. IsEdit also starts a new bill.
                if (OntheFly)
                {
                    FillControls();
                }
                else if (OntheFlyAdd)
                {
                    if (CustID != 0)
                    {
                        // When a customer is supplied, the name, add-customer and account-type
                        // controls are locked, so btnAddNew_Click's preset customer cannot be
                        // changed.
                        cmbName.Enabled = btnAddCustomer.Enabled = cmbAccountType.Enabled = false;
                    }
                    btnAddNew_Click(null, null);
                }
                else if (IsEdit)
                {
                    btnAddNew_Click(null, null);
                }
                // Runs on every successful load path, after the mode branch has set up the
                // controls.
                BrPrEditDesable();
            }
            catch (Exception ex)
            {
                // Any failure during load shows only the exception message. The form stays open in
                // whatever state was reached.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void FillComboBoxes()
        {
            // Lets pending window messages run before the database calls below.
            Application.DoEvents();
            // Asking for bill ID 0 returns the empty tables that give the schemas for the grids.
            // Table 1 holds the details and table 2 the barcodes. dtBarcodes and dtSubDetails both
            // point to the same table 2 object.
            DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(0, GV.RoundOffBase, IsRawMaterial, GV.CompanyID);
            //Bill details
            dtDetails = dsBill.Tables[1];
            grdDetails.DataSource = dtDetails;
            //certificate numbers
            dtBarcodes = dtSubDetails = dsBill.Tables[2];
            //No Prefix
            ComboUtils.FillComboBox(cmbNoPrefix, dsBill.Tables[3].Copy(), true, "NoPrefix", "NoPrefix");

            //Fill Item master
            dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
            // Each combo gets a copy of its source table, so the combos do not share one DataTable
            // instance.
            ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
            DataTable dt = new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
            ComboUtils.FillComboBox(cmbCategory, dt.Copy(), true, "CatName", "CatID");

            //packet, qty and rate units
            DataTable dtMU = GM.GetMUList(0);
            // The packet, quantity and rate unit combos each get their own copy of one unit list.
            ComboUtils.FillComboBox(cmbPkgUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbQtyUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbRateUnit, dtMU.Copy(), true, "MUName", "MUID");

            DataTable dtCust = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            // Adds an "ALL" row with AcTypeID "0" at index 0. cmbAccountType gets the table that
            // includes this row, and the search combo gets a copy of it.
            DataRow dr = dtCust.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dtCust.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbAccountType, dtCust, true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbAccTypeSearch, dtCust.Copy(), true, "AcTypeNm", "AcTypeID");

            //Sales Man and transporters
            ComboUtils.FillComboBox(cmbSalesMan, GM.GetCustomerListByGroupID("45"), true, "CustName", "CustID");
            // Salesmen and transporters come from customer groups "45" and "46" respectively.
            ComboUtils.FillComboBox(cmbTransporterName, GM.GetCustomerListByGroupID("46"), true, "CustName", "CustID");
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Lets pending UI messages run before the clearing work starts.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                //to clear all controls on this form
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormNavigation.ClearControls(pnlPaidReceived.Controls);
                FormNavigation.ClearControls(pnlPaidReceivedSilver.Controls);
                FormNavigation.ClearControls(pnlDetail.Controls);

                //to enable all disables on this form
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                //sets initial value of controls
                SetInitialValues();
                // An ID of 0 marks a new bill. SaveData sends it as BillID and then replaces it
                // with the ID that SaveRecord returns.
                ID = 0;
                // The old totals are zeroed because SaveData passes them to SaveRecord alongside
                // the new totals.
                OldQtyTotal = 0;
                OldTotalAmount = 0;
                // Empties the bound line, barcode and rate tables. CalculateTotal runs only after
                // this, so the totals are computed from zero lines.
                dtDetails.Rows.Clear();
                dtBarcodes.Rows.Clear();
                dtUpdateRate.Rows.Clear();
                CalculateTotal();
                //for barcode or lab print
                IsMakeBarcode = true;
                //on the fly add
                if (OntheFlyAdd)
                {
                    // The account type is set and its Leave handler is run first, before the
                    // customer is selected and its own Leave handler is run.
                    if (CustTypeID != 0)
                    {
                        cmbAccountType.SelectedValue = CustTypeID;
                        cmbAccountType_Leave(null, null);
                    }
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                }
                // The GV.FocusOnDate setting decides whether the cursor starts on the date or on
                // the customer name.
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else
                {
                    cmbName.Focus();
                }
                // Re-enables the detail and amount areas in case earlier steps left them disabled.
                pnlDetail.Enabled = true;
                pnlPaidReceived.Enabled = true;
                pnlPaidReceivedSilver.Enabled = true;
                grdDetails.Enabled = true;
                //generates code for new record
                SetCode();
                // Disabling btnExit while btnCancel is usable switches frmBill2_KeyDown to the
                // editing shortcuts.
                btnSave.Enabled = true;
                btnExit.Enabled = false;
                btnAdd.Enabled = true;
                cmbName.Enabled = true;
                dtpDate.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The barcode flag is cleared before the confirmation question is asked.
            IsMakeBarcode = false;
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // A form opened for an on-the-fly view or add closes on cancel instead of returning to
            // view mode.
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                Close();
                return;
            }
            // Returns to view mode. Re-enabling btnExit switches frmBill2_KeyDown back to the
            // browsing shortcuts.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Enabled = true;
            btnAddNew.Visible = true;
            btnPrint.Visible = true;
            // The SMS button reappears only when the SMS service setting is on.
            btnSendSMS.Visible = GV.SMSService;
            chkPrintClosingBalance.Visible = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails, nothing is saved, and the form stays in editing mode with
                // focus on the missing field.
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    // If SaveData throws, for example on a non-numeric amount, the catch below
                    // shows the message. The steps after it do not run, so the form stays
                    // editable.
                    SaveData();
                    IsMakeBarcode = false;
                    // Bill types 25, 22 and 23 flag sales as changed. Types 21, 26 and 24 flag
                    // purchases. The reminder, rate-cut and stock flags are set for every save.
                    if (BillType == 25 || BillType == 22 || BillType == 23)
                    {
                        GV.IsChangeSales = true;
                    }
                    if (BillType == 21 || BillType == 26 || BillType == 24)
                    {
                        GV.IsChangePurchase = true;
                    }
                    GV.IsChangeReminder = true;
                    GV.IsChangeRateCut = true;
                    GV.IsChangeStock = true;
                    // Without the right at index 0, a saved bill cannot be followed by another new
                    // bill from this screen.
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    // Passes the saved ID so FormNavigation can set the view-mode buttons for an
                    // existing record.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    btnExit.Enabled = true;
                    if (GV.IsPrintAfterSave)
                    {
                        // With print-after-save on, the success message becomes a yes/no prompt,
                        // and Yes runs the same path as the print button.
                        if (MessageBox.Show(RecordSavedSuccessfullyYouWantToPrintThis, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            btnPrint_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // An on-the-fly form closes once its single save is done.
                    if (OntheFly || OntheFlyAdd)
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private bool ValidateData()
        {
            // The checks run in order: customer first, then at least one line, then the branch
            // transfer number for bill type 24. The first failure shows a message, moves focus and
            // returns false.
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbName.Focus();
                return false;
            }
            //check data gridview doesnt contain zero rows
            if (grdDetails.Rows.Count - 1 < 0)
            {
                MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            if (BillType == 24 && cmbBTNo.SelectedIndex < 0)
            {
                MessageBox.Show("Plese Select Branch Transfer No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbBTNo.Focus();
                return false;
            }
            return true;
        }

        // The bill, its lines, barcodes and parcel go through Bill.SaveRecord as in frmBill, from frmBill2's own boxes and the
        // line columns frmBill2's btnAdd_Click fills.
        private void SaveData()
        {
            FentaNia.BLL.Bill bs = new FentaNia.BLL.Bill();
            bs.BillID = ID;
            bs.BillNo = txtNo.Text.Trim();
            bs.BillDate = dtpDate.Value;
            // When no item is selected, 0 is stored in place of SelectedValue.
            bs.CustID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
            // A blank box becomes "0". Text that is not a number makes the conversion throw, and
            // btnSave_Click's catch shows the message.
            bs.CreditDays = Convert.ToInt32(txtCreditDays.Text.Trim() == "" ? "0" : txtCreditDays.Text.Trim());
            // The reference date is always the bill date.
            bs.RefDate = dtpDate.Value;
            bs.Jangad = chkJangad.Checked;
            bs.BillTime = Time;
            bs.BillType = BillType;
            // Amt and TotalAmount both come from txtTotalAmt.
            bs.Amt = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            bs.RecAmt = Convert.ToDecimal(txtReceivedAmount.Text.Trim() == "" ? "0" : txtReceivedAmount.Text.Trim());
            bs.BTID = Convert.ToInt64(cmbBTNo.SelectedIndex < 0 ? 0 : cmbBTNo.SelectedValue);
            bs.DiscPer = Convert.ToDecimal(txtDiscPer.Text.Trim() == "" ? "0" : txtDiscPer.Text.Trim());
            bs.Discount = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0" : txtDiscount.Text.Trim());
            bs.ParcelExp = Convert.ToDecimal(txtTransportAmt.Text.Trim() == "" ? "0" : txtTransportAmt.Text.Trim());
            bs.TaxAmount = Convert.ToDecimal(txtGSTAmount.Text.Trim() == "" ? "0" : txtGSTAmount.Text.Trim());
            bs.RefNo = txtRefNo.Text.Trim();
            bs.KasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
            bs.Remarks = txtRemarks.Text.Trim();
            bs.IsActive = true;
            bs.CompID = GV.CompanyID;
            bs.CompYearID = GV.CompanyYearID;
            bs.UserFullName = GV.UserFullName;
            bs.TotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            bs.OldTotalAmount = OldTotalAmount;
            bs.QtyTotal = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
            bs.OldQtyTotal = OldQtyTotal;
            bs.OldCustomer = OldCustomer;
            // The log note reads, for example, "Pur: Of " plus the customer name.
            bs.LogNote = Narration + "Of " + cmbName.Text.Trim();
            bs.NewCustomer = cmbName.Text.Trim();
            bs.UpdateCustRate = GV.UpdateCustRate;
            bs.IsRawMaterialPurchase = IsRawMaterial;
            bs.SpRateFromFirstBill = GV.SpRateFromFirstBill;
            bs.NoPrefix = cmbNoPrefix.Text.Trim();
            bs.SalesManID = Convert.ToInt64(cmbSalesMan.SelectedIndex < 0 ? 0 : cmbSalesMan.SelectedValue);
            bs.BillExtFld1 = txtExFld1.Text.Trim();
            bs.BillExtFld2 = txtExFld2.Text.Trim();
            bs.TCSAmt = Convert.ToDecimal(txtTCSAmount.Text.Trim() == "" ? "0" : txtTCSAmount.Text.Trim());
            bs.BalanceAmount = Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());

            List<FentaNia.BLL.BillDetail> li = new List<FentaNia.BLL.BillDetail>();
            // Grid row i is read through dtDetails.Rows[i], so the loop relies on the grid's row
            // count matching the table's rows in the same order.
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                FentaNia.BLL.BillDetail bd = new FentaNia.BLL.BillDetail();
                bd.BillID = ID;
                bd.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);
                bd.SrNoBarcode = Convert.ToInt32(dtDetails.Rows[i]["SrNoBarcode"]);
                bd.SrNoItemWise = Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]);
                bd.PackingID = Convert.ToInt64(dtDetails.Rows[i]["PackingID"]);
                bd.BillBarcode = dtDetails.Rows[i]["PackingNo"].ToString();
                bd.ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemNameID"]);
                bd.OrderID = Convert.ToInt64(dtDetails.Rows[i]["OrderID"]);
                bd.Mark = Convert.ToString(dtDetails.Rows[i]["Mark"]);
                bd.Box = Convert.ToDecimal(dtDetails.Rows[i]["Box"]);
                bd.NewBox = Convert.ToDecimal(dtDetails.Rows[i]["NewBox"]);
                bd.IsEdit = Convert.ToBoolean(dtDetails.Rows[i]["IsEdit"]);
                bd.Qty = Convert.ToDecimal(dtDetails.Rows[i]["Qty"]);
                bd.MUID = Convert.ToInt32(dtDetails.Rows[i]["MUID"]);
                bd.PerID = Convert.ToInt32(dtDetails.Rows[i]["PerID"]);
                bd.TotalQty = Convert.ToDecimal(dtDetails.Rows[i]["TotalQty"]);
                bd.Labor = Convert.ToDecimal(dtDetails.Rows[i]["Labor"]);
                // Both ItemLabor and ItemAmount get the line's Amount column.
                bd.ItemLabor = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                bd.ItemAmount = bd.ItemLabor;
                bd.StockValue = Convert.ToDecimal(dtDetails.Rows[i]["StockValue"]);
                bd.SaleRate = Convert.ToDecimal(dtDetails.Rows[i]["SaleRate"]);
                bd.Remark = Convert.ToString(dtDetails.Rows[i]["Narration"]);
                bd.TransDt = bs.BillDate;
                bd.CustID = bs.CustID;
                // Each line's narration is the prefix plus the bill number, for example "SR: 42".
                bd.Narration = Narration + txtNo.Text.Trim();
                bd.RefType = BillType;
                bd.CompID = GV.CompanyID;
                bd.Prefix = GV.Prefix;
                bd.SalesManID = Convert.ToInt32(bs.SalesManID);
                // Every line is sent with the current time as ExpDate and "0" as MRP.
                bd.ExpDate = DateTime.Now;
                bd.MRP = "0";
                li.Add(bd);
            }
            List<FentaNia.BOProperties.BillBarcode> liBarcodes = new List<FentaNia.BOProperties.BillBarcode>();
            // Only barcode rows with a PackingID above 0 are sent.
            for (int i = 0; i < dtBarcodes.Rows.Count; i++)
            {
                long packingID = Convert.ToInt64(dtBarcodes.Rows[i]["PackingID"]);
                if (packingID > 0)
                {
                    FentaNia.BOProperties.BillBarcode bb = new FentaNia.BOProperties.BillBarcode();
                    bb.BillID = ID;
                    bb.ItemID = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                    bb.PackingID = packingID;
                    bb.SrNo = Convert.ToInt32(dtBarcodes.Rows[i]["SrNo"]);
                    liBarcodes.Add(bb);
                }
            }
            // Dates in the JSON are written in ISO 8601 form.
            var isoConvert = new IsoDateTimeConverter();
            string strBillDetails = JsonConvert.SerializeObject(li, isoConvert);
            string strBillBarcodes = JsonConvert.SerializeObject(liBarcodes, isoConvert);
            // An empty barcode list is sent as "" rather than "[]".
            if (strBillBarcodes == "[]")
            {
                strBillBarcodes = "";
            }

            FentaNia.BLL.BillParcel bp = new FentaNia.BLL.BillParcel();
            bp.BillID = ID;
            bp.TranspoterID = Convert.ToInt64(cmbTransporterName.SelectedIndex < 0 ? 0 : cmbTransporterName.SelectedValue);
            bp.ParcelWt = Convert.ToDecimal(txtParcelWt.Text.Trim() == "" ? "0" : txtParcelWt.Text.Trim());
            bp.ParcelRate = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());
            bp.ParcelQty = Convert.ToDecimal(txtParcelQty.Text.Trim() == "" ? "0" : txtParcelQty.Text.Trim());
            // The unit is sent as the list index: 0 for Wt, 1 for Qty, -1 when nothing is
            // selected. The pay mode below follows the same pattern: 0 is "-", 1 Cash, 2 Cr To
            // Transporter.
            bp.ParcelUnitID = Convert.ToInt32(cmbUnitP.SelectedIndex);
            bp.ParcelAmount = Convert.ToDecimal(txtParcelChargeP.Text.Trim() == "" ? "0" : txtParcelChargeP.Text.Trim());
            bp.PayModeID = Convert.ToInt32(cmbPayMode.SelectedIndex);
            bp.AddToBill = chkAddToBilled.Checked;

            // The line list goes to SaveRecord both as objects and as JSON. The returned ID
            // replaces ID, so later saves from view mode refer to this bill.
            ID = bs.SaveRecord(li, bp, GV.RoundOffBase, GV.KasarAccountID, (Narration + txtNo.Text.Trim()), GV.Prefix, IsMakeBarcode, strBillDetails, strBillBarcodes, GV.StockOnlyInPcAndGm, "", GV.IsDoubleEntryAccounting, "");
        }

        private void CalculateClosing()
        {
            // For bill types 21, 26 and 24 the balance is added to the opening cash. For every
            // other type it is subtracted.
            if (BillType == 21 || BillType == 26 || BillType == 24)
            {
                ClosingCash = OpeningCash + Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());
            }
            else
            {
                ClosingCash = OpeningCash - Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());
            }
            // With an opening of 1000 and a balance of 250 on a sale, the result is "750.00" with
            // the credit term in green. A result of -200 shows "200.00" with the debit term in
            // red. Exactly 0 shows "0.00" in blue with no term.
            if (ClosingCash >= 0)
            {
                LBLCLOSINGCASHCRDB.Text = ClosingCash.ToString("0.00") + " " + GV.CrTerm;
                LBLCLOSINGCASH.ForeColor = LBLCLOSINGCASHCRDB.ForeColor = Color.Green;
                if (ClosingCash == 0)
                {
                    LBLCLOSINGCASHCRDB.Text = ClosingCash.ToString("0.00");
                    LBLCLOSINGCASH.ForeColor = LBLCLOSINGCASHCRDB.ForeColor = Color.Blue;
                }
            }
            else
            {
                LBLCLOSINGCASHCRDB.Text = (ClosingCash * -1).ToString("0.00") + " " + GV.DbTerm;
                LBLCLOSINGCASH.ForeColor = LBLCLOSINGCASHCRDB.ForeColor = Color.Red;
            }
            // The running closing figure keeps only the size of the amount. Its side is carried by
            // the label's term and colour.
            RunningCashCL = Math.Abs(ClosingCash);
        }

        private void frmBill2_KeyDown(object sender, KeyEventArgs e)
        {
            // An enabled exit button means view mode, with add, close, search and Escape
            // shortcuts. An enabled cancel button means editing, with save, add-line, cancel and
            // Escape shortcuts.
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel. Alt+F below only ever opens the panel before
                    // running the search.
                    pnlSearch.Collapse = !(pnlSearch.Collapse);
                    cmbNameSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !(pnlSearch.Collapse);
                    }
                    btnSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // In editing mode, Escape first hides the item search panel if it is open.
                    // Only a later Escape asks to cancel.
                    if (pnlSearchItem.Visible)
                    {
                        pnlSearchItem.Visible = false;
                    }
                    else
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves to the next control in tab order, looking inside containers and
                    // wrapping from the last control to the first.
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void frmBill2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the gcIsActive column is changed. A text value of "true" in any letter case
            // shows the active icon. Any other non-null value shows the inactive icon; for
            // example, DBNull gives "" and so shows the inactive icon. A null value is left as it
            // is.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                    {
                        e.Value = GM.ActiveIcon;
                    }
                    else
                    {
                        e.Value = GM.InactiveIcon;
                    }
                }
            }
        }
    }
}
