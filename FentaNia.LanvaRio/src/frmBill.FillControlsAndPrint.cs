/*
 * Loads one saved bill from the business layer into this form's controls, prints it, and handles a
 * few small navigation and validation events. GetBillByID returns a DataSet in which table 0 is
 * the single master row, table 1 the item lines, table 2 the barcodes and table 4 the payments.
 * FillControls is the full edit load: it may hand off to the raw-material form, warns about
 * e-invoice state, recalculates totals and sets Save from user rights.
 * FillControlsonCancelEwayOREInvoice reloads the same fields without the hand-off, warnings,
 * recalculation or rights checks. Both finish by recording OldCustomer, OldAmount and OldQty from
 * the loaded form, and both call BrPrEditDesable to lock the panels for two bill types.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        /// <summary>
        /// Reloads the saved bill into the controls and the shared GV e-invoice fields, without
        /// FillControls' raw-material hand-off, edit warnings, total recalculation or Save-button
        /// rules. It reads Rows[0] of the master table, so the bill must exist. Every column passed
        /// to Convert.ToDecimal, ToBoolean, ToInt32, ToInt64 or ToDateTime must be non-null,
        /// because Convert throws on DBNull.
        /// </summary>
        public void FillControlsonCancelEwayOREInvoice()
        {
            DataSet ds = new DataSet();
            FentaNia.BLL.Bill _design = new FentaNia.BLL.Bill();
            ds = _design.GetBillByID(this.ID, GV.RoundOffBase, this.IsRawMaterial);


            DataTable dtMaster = new DataTable();
            dtMaster = ds.Tables[0];
            btnWhatsapp.Enabled = true;
            // Only the flag is refreshed here. Unlike FillControls, a raw-material bill stays on
            // this form.
            IsRawMaterial = Convert.ToBoolean(dtMaster.Rows[0]["IsRawMaterialPurchase"]);
            dtDetails = ds.Tables[1];
            #region " Grid Binding "
            //Fill Details in Grid
            if (!GV.WithPack)
            {
                // Swaps the positions of TotalQty and Unit before the table is bound, so the grid
                // sees the new order. Example with Unit at 3, X at 4 and TotalQty at 5: temp = 5,
                // TotalQty moves to 3 (Unit 4, X 5), then Unit moves to 5, leaving TotalQty 3, X
                // 4, Unit 5.
                int temp = 0;
                temp = dtDetails.Columns["TotalQty"].Ordinal;
                dtDetails.Columns["TotalQty"].SetOrdinal(dtDetails.Columns["Unit"].Ordinal);
                dtDetails.Columns["Unit"].SetOrdinal(temp);
            }
            grdDetails.DataSource = dtDetails;
            if (!GV.WithPack)
            {
                // Runs after binding, once the grid's column list is built, and moves the delete
                // column to the last display position.
                grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
            }
            dtBarcodes = ds.Tables[2];
            dtPayment = ds.Tables[4];
            grdPRDetails.DataSource = dtPayment;
            #endregion

            // Rows queued in dtUpdateRate belong to the bill that was open before, so they are
            // cleared before the new one is shown.
            dtUpdateRate.Rows.Clear();
            txtNo.Text = dtMaster.Rows[0]["BillNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["BillDt"]);
            dtpRefDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["RefDate"]);
            txtCreditDays.Text = dtMaster.Rows[0]["CreditDays"].ToString();

            cmbAccountType.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["AccTypeID"]);
            // The Leave handlers are called directly, in this order, so each one runs with the
            // value just set: the account type handler before the customer is chosen, and the
            // customer handler before the order list is filled.
            cmbAccountType_Leave(null, null);
            cmbName.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["CustID"]);
            cmbName_Leave(null, null);

            FillOrderList();
            cmbOrderNo_Leave(null, null);
            txtDiscPerMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["DiscPer"]).ToString("0.00");
            txtDiscountAmtMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["Discount"]).ToString("0.00");

            // The IRN and e-way bill values go both to this form's fields and to the static GV
            // fields, so code that reads GV sees this bill's values.
            chkGenerateIRN.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateIRN"]);
            IsGenerateEInvoiceIRN = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateIRN"]);
            chkGenerateEWayBill.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateEWayBill"]);
            IsGenerateEWayBill = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateEWayBill"]);
            GV.IRNNo = IRNNo = dtMaster.Rows[0]["IRNNo"].ToString();
            GV.SignedQR = SignedQR = dtMaster.Rows[0]["SignedQR"].ToString();
            GV.IRNResponce = IRNResponce = dtMaster.Rows[0]["IRNResponce"].ToString();
            GV.EWayBillNo = EWayBillNo = dtMaster.Rows[0]["EWayBillNo"].ToString();
            IsCancel = Convert.ToBoolean(dtMaster.Rows[0]["IsCancelInvoice"]);


            txtTrasportAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelExp"]).ToString("0.00");
            txtParcelWt.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelWt"]).ToString("0");
            txtParcelRate.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelRate"]).ToString("0.00");
            txtReceivedAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["RecAmt"]).ToString("0.00");
            // txtGSTAmountMain gets TaxAmount here, and the GSTAmt value written further down
            // replaces it.
            txtGSTAmountMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["TaxAmount"]).ToString("0.00");
            txtRefNo.Text = dtMaster.Rows[0]["RefNo"].ToString();
            txtKasarAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["KasarAmount"]).ToString("0.00");
            txtRemarks.Text = dtMaster.Rows[0]["Remarks"].ToString();
            cmbTransporterName.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["TranspoterID"]);
            txtParcelQty.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelQty"]).ToString("0.00");
            // The stored ID is used as a list position, so the items in cmbUnitP and cmbPayMode
            // must be ordered to match the stored IDs.
            cmbUnitP.SelectedIndex = Convert.ToInt32(dtMaster.Rows[0]["ParcelUnitID"]);
            cmbPayMode.SelectedIndex = Convert.ToInt32(dtMaster.Rows[0]["PayModeID"]);
            chkAddToBilled.Checked = Convert.ToBoolean(dtMaster.Rows[0]["AddToBill"]);
            cmbNoPrefix.Text = dtMaster.Rows[0]["NoPrefix"].ToString();
            cmbNoPrefix.Enabled = false;
            cmbSalesManMain.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["SalesManID"]);
            cmbLocationMain.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["BillLocationID"]);

            txtDeliveryAddress.Text = Convert.ToString(dtMaster.Rows[0]["BillDeliveryAddress"]).ToString();
            txtExFld1.Text = Convert.ToString(dtMaster.Rows[0]["BillExtFld1"]).ToString();
            txtExFld2.Text = Convert.ToString(dtMaster.Rows[0]["BillExtFld2"]).ToString();

            cmbGSTMain.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["GSTGroupID"]); ;
            txtGSTPerMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["GSTPer"]).ToString("0.00");
            txtTaxPer.Text = Convert.ToDecimal(dtMaster.Rows[0]["TaxPer"]).ToString("0.00");
            txtTaxbleAmt.Text = Convert.ToDecimal(dtMaster.Rows[0]["TaxbleAmt"]).ToString("0");
            txtGSTBaseAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["GSTBaseAmt"]).ToString("0.00");
            txtGSTAmountMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["GSTAmt"]).ToString("0.00");
            chkIsTCS.Checked = Convert.ToBoolean(dtMaster.Rows[0]["BillIsTCS"]);
            cmbTCS.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["TCSAccID"]); ;
            txtTCSPer.Text = Convert.ToDecimal(dtMaster.Rows[0]["TCSPer"]).ToString("0.000");
            txtTCSBaseAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["TCSBaseAmt"]).ToString("0.00");
            txtTCSAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["TCSAmt"]).ToString("0.00");

            txtCashBal.Text = Convert.ToDecimal(dtMaster.Rows[0]["BillCashBal"]).ToString("0.00");
            cmbCashAccount.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["BillCashAccID"]);
            txtBankBal.Text = Convert.ToDecimal(dtMaster.Rows[0]["BillBankBal"]).ToString("0.00");
            cmbBankAccount.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["BillBankAccID"]);
            txtBalanceAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["BalanceAmount"]).ToString("0.00");


            cmbDiscountMain.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["DiscountMainAccID"]);
            cmbKasar.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["KasarAccID"]);
            cmbSPAccID.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["SPAccID"]);
            // A BTID of 0 or less skips the lookup and leaves cmbBTNo as it was. A positive BTID
            // refills the combo with the bills that GetBTList returns and then selects the stored
            // one.
            long btbillid = Convert.ToInt64(dtMaster.Rows[0]["BTID"]);
            if (btbillid > 0)
            {
                // CustID is the form's own field, read here as it stands after cmbName_Leave has
                // run.
                DataTable dt = new FentaNia.BLL.Bill().GetBTList(CustID, GV.CompAccID, btbillid, BillType);
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "BillNo", "BillID");
                cmbBTNo.SelectedValue = btbillid;
            }
            chkJangad.Checked = Convert.ToBoolean(dtMaster.Rows[0]["Jangad"]);
            // This runs with no saved Save state, so for bill types 54 and 24 Save always ends up
            // enabled here.
            BrPrEditDesable();
            OldCustomer = cmbName.Text.Trim();
            // There is no recalculation before this, so the totals are read from whatever
            // txtTotalAmt and txtTotalQtyy hold now. An empty box counts as 0, and non-numeric
            // text makes Convert.ToDecimal throw.
            OldAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            OldQty = Convert.ToDecimal(txtTotalQtyy.Text.Trim() == "" ? "0" : txtTotalQtyy.Text.Trim());
        }
        /// <summary>
        /// Full load of a saved bill for viewing or editing. It hides the panels, fetches the bill
        /// and fills every control. It recomputes the totals, then sets Save from the user's
        /// rights, the IsActive and IsEdit flags and the panel lock, and stores the Old* values
        /// that later edits can be compared with.
        /// </summary>
        public void FillControls()
        {
            HideAllPanel();
            DataSet ds = new DataSet();
            FentaNia.BLL.Bill _design = new FentaNia.BLL.Bill();
            ds = _design.GetBillByID(this.ID,GV.RoundOffBase, this.IsRawMaterial);

            
            DataTable dtMaster = new DataTable();
            dtMaster = ds.Tables[0];
            btnWhatsapp.Enabled = true;
            IsRawMaterial = Convert.ToBoolean(dtMaster.Rows[0]["IsRawMaterialPurchase"]);
            // A raw-material bill is opened modally in frmRawMaterial with the same ID, bill type
            // and on-the-fly flag. This form closes once that dialog returns, and the return stops
            // any control or grid from being filled here.
            if (IsRawMaterial)
            {
                frmRawMaterial frmpur = new frmRawMaterial();
                frmpur.OntheFly = OntheFly;
                frmpur.ID = ID;
                frmpur.BillType = BillType;
                frmpur.IsRawMaterial = true;
                frmpur.ShowDialog();
                this.Close();
                return;
            }
            dtDetails = ds.Tables[1];
            // dtDetails2 is a separate copy of the lines as loaded. Later edits made through the
            // grid's dtDetails do not change it.
            dtDetails2 = ds.Tables[1].Copy();
            #region " Grid Binding "
            //Fill Details in Grid
            if (!GV.WithPack)
            {
                int temp = 0;
                temp = dtDetails.Columns["TotalQty"].Ordinal;
                dtDetails.Columns["TotalQty"].SetOrdinal(dtDetails.Columns["Unit"].Ordinal);
                dtDetails.Columns["Unit"].SetOrdinal(temp);
            }
            grdDetails.DataSource = dtDetails;
            if (!GV.WithPack)
            {
                grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
            }
            dtBarcodes = ds.Tables[2];
            dtPayment = ds.Tables[4];
            grdPRDetails.DataSource = dtPayment;
            #endregion

            dtUpdateRate.Rows.Clear();
            txtNo.Text = dtMaster.Rows[0]["BillNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["BillDt"]);
            dtpRefDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["RefDate"]);
            txtCreditDays.Text = dtMaster.Rows[0]["CreditDays"].ToString();

            cmbAccountType.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["AccTypeID"]);
            cmbAccountType_Leave(null, null);
            cmbName.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["CustID"]);
            cmbName_Leave(null, null);

            FillOrderList();
            cmbOrderNo_Leave(null, null);
            txtDiscPerMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["DiscPer"]).ToString("0.00");
            txtDiscountAmtMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["Discount"]).ToString("0.00");

            chkGenerateIRN.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateIRN"]);
            IsGenerateEInvoiceIRN = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateIRN"]);
            chkGenerateEWayBill.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateEWayBill"]);
            IsGenerateEWayBill = Convert.ToBoolean(dtMaster.Rows[0]["IsGenerateEWayBill"]);
            GV.IRNNo = IRNNo = dtMaster.Rows[0]["IRNNo"].ToString();
            GV.SignedQR = SignedQR = dtMaster.Rows[0]["SignedQR"].ToString();
            GV.IRNResponce = IRNResponce = dtMaster.Rows[0]["IRNResponce"].ToString();
            GV.EWayBillNo = EWayBillNo = dtMaster.Rows[0]["EWayBillNo"].ToString();
            IsCancel = Convert.ToBoolean(dtMaster.Rows[0]["IsCancelInvoice"]);

            // Runs only when e-invoicing is on and the bill has an IRN or is cancelled, and only
            // if its IRN box is checked. It shows messages and nothing more; the Save button is
            // decided further down.
            if (GV.IsGenerateEInvoice == true)
            {
                if (this.IRNNo != "" || this.IsCancel == true)
                {
                    if (chkGenerateIRN.Checked)
                    {
                        MessageBox.Show("You can not Edit this record.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (this.IsCancel == true)
                        {
                            MessageBox.Show("You have Canceled EInvoice.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }


            txtTrasportAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelExp"]).ToString("0.00");
            txtParcelWt.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelWt"]).ToString("0");
            txtParcelRate.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelRate"]).ToString("0.00");
            txtReceivedAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["RecAmt"]).ToString("0.00");                          
            txtGSTAmountMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["TaxAmount"]).ToString("0.00");
            txtRefNo.Text = dtMaster.Rows[0]["RefNo"].ToString();
            txtKasarAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["KasarAmount"]).ToString("0.00");
            txtRemarks.Text = dtMaster.Rows[0]["Remarks"].ToString();
            cmbTransporterName.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["TranspoterID"]);
            txtParcelQty.Text = Convert.ToDecimal(dtMaster.Rows[0]["ParcelQty"]).ToString("0.00");
            cmbUnitP.SelectedIndex = Convert.ToInt32(dtMaster.Rows[0]["ParcelUnitID"]);
            cmbPayMode.SelectedIndex = Convert.ToInt32(dtMaster.Rows[0]["PayModeID"]);
            chkAddToBilled.Checked = Convert.ToBoolean(dtMaster.Rows[0]["AddToBill"]);
            cmbNoPrefix.Text = dtMaster.Rows[0]["NoPrefix"].ToString();
            cmbNoPrefix.Enabled = false;
            cmbSalesManMain.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["SalesManID"]);
            cmbLocationMain.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["BillLocationID"]);

            txtDeliveryAddress.Text = Convert.ToString(dtMaster.Rows[0]["BillDeliveryAddress"]).ToString();
            txtExFld1.Text = Convert.ToString(dtMaster.Rows[0]["BillExtFld1"]).ToString();
            txtExFld2.Text = Convert.ToString(dtMaster.Rows[0]["BillExtFld2"]).ToString();

            cmbGSTMain.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["GSTGroupID"]); ;
            txtGSTPerMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["GSTPer"]).ToString("0.00");
            txtTaxPer.Text = Convert.ToDecimal(dtMaster.Rows[0]["TaxPer"]).ToString("0.00");
            txtTaxbleAmt.Text = Convert.ToDecimal(dtMaster.Rows[0]["TaxbleAmt"]).ToString("0");
            txtGSTBaseAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["GSTBaseAmt"]).ToString("0.00");
            txtGSTAmountMain.Text = Convert.ToDecimal(dtMaster.Rows[0]["GSTAmt"]).ToString("0.00");
            chkIsTCS.Checked = Convert.ToBoolean(dtMaster.Rows[0]["BillIsTCS"]);
            cmbTCS.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["TCSAccID"]); ;
            txtTCSPer.Text = Convert.ToDecimal(dtMaster.Rows[0]["TCSPer"]).ToString("0.000");
            txtTCSBaseAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["TCSBaseAmt"]).ToString("0.00");
            txtTCSAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["TCSAmt"]).ToString("0.00");

            txtCashBal.Text = Convert.ToDecimal(dtMaster.Rows[0]["BillCashBal"]).ToString("0.00");
            cmbCashAccount.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["BillCashAccID"]);
            txtBankBal.Text = Convert.ToDecimal(dtMaster.Rows[0]["BillBankBal"]).ToString("0.00");
            cmbBankAccount.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["BillBankAccID"]);
            txtBalanceAmount.Text = Convert.ToDecimal(dtMaster.Rows[0]["BalanceAmount"]).ToString("0.00");            
            cmbDiscountMain.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["DiscountMainAccID"]);
            cmbKasar.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["KasarAccID"]);
            cmbSPAccID.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["SPAccID"]);
            long btbillid = Convert.ToInt64(dtMaster.Rows[0]["BTID"]);
            // When BTID is positive, the combo is refilled for this customer and bill type and the
            // stored bill is selected; when it is 0 or less, cmbBTNo is left as it was.
            if (btbillid > 0)
            {
                DataTable dt = new FentaNia.BLL.Bill().GetBTList(CustID, GV.CompAccID, btbillid, BillType);
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "BillNo", "BillID");
                cmbBTNo.SelectedValue = btbillid;
            }
            chkJangad.Checked = Convert.ToBoolean(dtMaster.Rows[0]["Jangad"]);
            // Runs after every amount field is loaded, so the totals are built from the stored
            // values. CalculateTotal comes first and CalculateFinalTotal second.
            CalculateTotal();
            CalculateFinalTotal();
            chkPrintClosingBalance.Checked = Convert.ToBoolean(dtMaster.Rows[0]["PrintBal"]);

            // Save starts from the rights that EnableEditing applies. It is then turned off when
            // ButtonUserRights[1] is false or the bill is inactive, and again below when IsEdit is
            // false.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (ButtonUserRights[1] == false || !Convert.ToBoolean(dtMaster.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }
            // When GV.FocusOnDate is set, the second Focus call moves focus to the date, so the
            // item box only keeps focus when that setting is off.
            cmbItemName.Focus();
           
            if (GV.FocusOnDate)
            {
                dtpDate.Focus();
            }
            bool flg = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
            if (flg == false)
            {
                MessageBox.Show("You can not Edit this record.", GV.MsgTitle, MessageBoxButtons.OK);
                btnSave.Enabled = false;
            }
            // BrPrEditDesable turns Save on for bill types 54 and 24, so the state decided above
            // is saved first and put back after it. Without this, a bill the user may not save
            // would get an active Save button.
            bool saveEnabled = btnSave.Enabled;
            BrPrEditDesable();
            btnSave.Enabled = saveEnabled;
            OldCustomer = cmbName.Text.Trim();
            OldAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            OldQty = Convert.ToDecimal(txtTotalQtyy.Text.Trim() == "" ? "0" : txtTotalQtyy.Text.Trim());
            // These settings run last, so they win over any enabled state set earlier in this
            // method for the pack-unit combos and the total quantity box.
            if (GV.DoNotChangeQtyAndPackUnitInBill)
            {
                cmbPackUnit.Enabled = cmbQtyPerPackUnit.Enabled = false;
            }
            if (GV.DetailsQtyEditableInBill)
            {
                txtTotalQty.Enabled = true;
                txtTotalQty.ReadOnly = false;
            }
        }
        /// <summary>
        /// For bill types 54 and 24 only, disables the text boxes, combos, check boxes, buttons and
        /// DataGrids placed directly in five panels; other types are left alone. Controls nested
        /// inside a child container of a panel are not reached, because Controls lists direct
        /// children only.
        /// </summary>
        private void BrPrEditDesable()
        {
            if (BillType == 54 || BillType == 24)
            {
                foreach (Control ctrl in pnlMain.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                foreach (Control ctrl in pnlPaidReceived.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }

                foreach (Control ctrl in pnlPaidReceivedSilver.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                foreach (Control ctrl in pnlDetail.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                foreach (Control ctrl in pnlBranchTransfer.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                // Cancel and Save may be caught by the loops, so they are turned back on after
                // them. The item grid and account type combo are turned off separately here.
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                grdDetails.Enabled = false;
                cmbAccountType.Enabled = false;
            }
        }
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter also has KeyCode Return, so the early return keeps focus in the remarks
            // box instead of falling through to the tab change below.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txtRemarks.Focus();
                return;
            }
            // Plain Enter switches to the delivery tab and moves focus to its address box.
            if (e.KeyCode == Keys.Return)
            {
                tabDetails.SelectTab(tabDelivery);
                txtDeliveryAddress.Focus();
            }
        }

        /// <summary>
        /// Most bills print through frmRptBill. Bill type 21 goes to a context menu instead, unless
        /// GV.IsItemWiseBarcode is set. Nothing is printed while ID is 0 (the bill is unsaved), but
        /// the on-the-fly close step below still runs. Any exception is shown in a message box, and
        /// the cursor is reset in finally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (BillType != 21 || GV.IsItemWiseBarcode)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptBill frmRptBill = new FentaNia.LanvaRio.Reports.frmRptBill();
                        // The form caption becomes the report title. Types 25 and 45 then get one
                        // fixed title and type 21 another. The type 21 branch is only reached when
                        // IsItemWiseBarcode is true.
                        frmRptBill.BillType = lblFormCaption.Text.Trim();
                        frmRptBill.DirectPrint = DirectPrint;                 
                        if (BillType == 25 || BillType == 45)
                        {                           
                            frmRptBill.BillType = "Sales Estimate";
                        }
                        else if (BillType == 21)
                        {                           
                            frmRptBill.BillType = "Purchase Estimate";
                        }
                        frmRptBill.BillID = ID;
                        frmRptBill.ShowOnlyReport = true;
                        frmRptBill.OnTheFlyBill = true;
                        frmRptBill.IsPrintWithBarcode = IsPrintWithBarcode;
                        // IsGridToReport works once: it is cleared at once, and the
                        // closing-balance box is reset from the customer record's PrintBal before
                        // the check below.
                        if (IsGridToReport)
                        {
                            IsGridToReport = false;
                            DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(this.CustID, GV.CompanyID,GV.ParentCompID);
                            chkPrintClosingBalance.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                        }
                        if (chkPrintClosingBalance.Checked)
                        {
                            // PrintClosingBal is set only when the box is checked; otherwise the
                            // report's own default stays in place.
                            frmRptBill.PrintClosingBal = 1;
                        }
                        frmRptBill.ShowDialog();
                        Cursor = Cursors.Arrow;                        
                    }
                    // A form opened on the fly closes itself after printing unless
                    // GV.PopupForPrintWhatsappAfterSaveInBill is set. The flags are cleared before
                    // Close.
                    if (OntheFly == true || OntheFlyAdd == true)
                    {
                        if (GV.PopupForPrintWhatsappAfterSaveInBill == false)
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
                    Cursor = Cursors.Arrow;
                }

            }
            else
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        // Which context menu opens at the mouse depends on the company ID. The
                        // menu items do the actual printing.
                        if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                        {
                            cmPrintPurchase.Show(MousePosition);
                        }
                        else
                        {
                            cmPrint.Show(MousePosition);
                        }
                        Cursor = Cursors.Arrow;
                    }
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
        }
        private void cmbNameSearch_Leave(object sender, EventArgs e)
        {
            // Fills the bill-number search combo with the bills of the chosen customer for this
            // bill type and company. With no selection, 0 is passed as the customer ID. BillNo is
            // used as both the display text and the value.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbNoSearch, new FentaNia.BLL.Bill().GetBillList(Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), BillType, GV.CompanyID), true, "BillNo", "BillNo");
        }
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // The opening fine and cash are recalculated only while no customer is chosen. The
            // date is checked either way, and the result is not used here: a wrong date shows a
            // message and gets focus back.
            if (CustID == 0)
            { CalculateOpeningFineAndCash(); }
            DateValidation();
        }

        /// <summary>
        /// Returns false only when both conditions hold: the date falls outside the company's year,
        /// with both ends included, and double-entry accounting is on. Then it also shows a message
        /// and refocuses the date. Example: a year from April 1 to March 31 with a date of April 5
        /// the next year fails only with double entry; otherwise it returns true.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpDate.Value < GV.CompanyYearStartDate || dtpDate.Value > GV.CompanyYearEndDate)
            {
                if (GV.IsDoubleEntryAccounting == true)
                {
                    MessageBox.Show("Please Enter Date Between Current Financial Year ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dtpDate.Focus();
                    return false;
                }
            }
            return true; 
        }

        private void cmbNameSearch_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next control in tab order, going into containers and wrapping
                // from the last control to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                // Any other key, while the search panel is collapsed, sends focus to the Add New
                // button.
                if (pnlSearch.Collapse == true)
                {
                    btnAddNew.Focus();
                }
            }
        }
        private void txtKasarAmount_Leave(object sender, EventArgs e)
        {
            // The final total is recomputed from the new amount, and the box is set back to a
            // white background.
            CalculateFinalTotal();
            txtKasarAmount.BackColor = System.Drawing.Color.White;
        }
    }
}
