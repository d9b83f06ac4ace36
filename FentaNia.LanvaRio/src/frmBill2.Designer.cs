using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        #region Fill Controls
        public void FillControls()
        {
            System.Data.DataSet dts = new System.Data.DataSet();
            FentaNia.BLL.Bill objBD = new FentaNia.BLL.Bill();
            dts = objBD.GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dts.Tables[0];
            IsRawMaterial = Convert.ToBoolean(dt.Rows[0]["IsRawMaterialPurchase"]);
            if (IsRawMaterial)
            {
                frmRawMaterial objRM = new frmRawMaterial();
                objRM.OntheFly = this.OntheFly;
                objRM.ID = ID;
                objRM.BillType = BillType;
                objRM.IsRawMaterial = true;
                objRM.ShowDialog();
                this.Close();
                return;
            }
            dtDetails = dts.Tables[1];
            dtBarcodes = dts.Tables[2];
            grdBarcode.DataSource = dtBarcodes;
            grdDetails.DataSource = dtDetails;
            dtUpdateRate.Rows.Clear(); 
            txtNo.Text = dt.Rows[0]["BillNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["BillDt"]);
            txtCreditDays.Text = dt.Rows[0]["CreditDays"].ToString();
            cmbAccountType.SelectedValue = Convert.ToInt64(dt.Rows[0]["AccTypeID"]);
            cmbAccountType_Leave(null, null);
            cmbName.SelectedValue = Convert.ToInt64(dt.Rows[0]["CustID"]);
            cmbName_Leave(null, null);
            txtDiscPer.Text = Convert.ToDecimal(dt.Rows[0]["DiscPer"]).ToString("0.00");
            txtDiscount.Text = Convert.ToDecimal(dt.Rows[0]["Discount"]).ToString("0.00");
            txtTransportAmt.Text = Convert.ToDecimal(dt.Rows[0]["ParcelExp"]).ToString("0.00");
            txtParcelWt.Text = Convert.ToDecimal(dt.Rows[0]["ParcelWt"]).ToString("0");
            txtParcelRate.Text = Convert.ToDecimal(dt.Rows[0]["ParcelRate"]).ToString("0.00");
            txtReceivedAmount.Text = Convert.ToDecimal(dt.Rows[0]["RecAmt"]).ToString("0.00");
            txtGSTAmount.Text = Convert.ToDecimal(dt.Rows[0]["TaxAmount"]).ToString("0.00");
            txtRefNo.Text = dt.Rows[0]["RefNo"].ToString();
            txtKasarAmount.Text = Convert.ToDecimal(dt.Rows[0]["KasarAmount"]).ToString("0.00");
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();
            cmbTransporterName.SelectedValue = dt.Rows[0]["TranspoterID"].ToString();
            txtParcelQty.Text = Convert.ToDecimal(dt.Rows[0]["ParcelQty"]).ToString("0.00");
            cmbUnitP.SelectedIndex = Convert.ToInt32(dt.Rows[0]["ParcelUnitID"]);
            CalculateParcelCharge();
            cmbPayMode.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PayModeID"]);
            chkAddToBilled.Checked = Convert.ToBoolean(dt.Rows[0]["AddToBill"]);
            Int64 lBTID = Convert.ToInt64(dt.Rows[0]["BTID"]);
            DataTable dtBill;
            if(lBTID>0)
            {
                dtBill = objBD.GetBTList(CustID, GV.CompAccID, lBTID, BillType);
                ComboUtils.FillComboBox(cmbBTNo, dtBill.Copy(), true, "BillNo", "BillID");
                cmbBTNo.SelectedValue = lBTID;
            }
            chkJangad.Checked = Convert.ToBoolean(dt.Rows[0]["Jangad"]);
            CalculateTotal();
            CalculateFinalTotal(true);
            chkPrintClosingBalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!this.ButtonUserRights[1] || !Convert.ToBoolean(dt.Rows[0]["IsActive"]))
                btnSave.Enabled = false;
            cmbCategory.Focus();
            if (GV.FocusOnDate)
                dtpDate.Focus();
            if (grdUpdateRate.Visible)
                FilldtUpdateRate();
            bool IsEdit = Convert.ToBoolean(dts.Tables[0].Rows[0]["IsEdit"]);
            if (!IsEdit)
            {
                MessageBox.Show("You can not Edit this record.", GV.MsgTitle, MessageBoxButtons.OK);
                btnSave.Enabled = false;
            }
            BrPrEditDesable();
        }
        private void BrPrEditDesable()
        {
            if (BillType == 54 || BillType == 24)
            {
                bool lSaveEnabled = btnSave.Enabled;
                foreach (Control crtl in pnlMain.Controls)
                {
                    if (crtl is TextBox)
                    {
                        ((TextBox)crtl).Enabled = false;
                        ((TextBox)crtl).ReadOnly = true;
                    }
                    if (crtl is ComboBox)
                    {
                        ((ComboBox)crtl).Enabled = false;
                    }
                    if (crtl is CheckBox)
                    {
                        ((CheckBox)crtl).Enabled = false;
                    }
                    if (crtl is Button)
                    {
                        ((Button)crtl).Enabled = false;
                    }
                    if (crtl is DataGrid)
                    {
                        ((DataGrid)crtl).Enabled = false;
                        ((DataGrid)crtl).ReadOnly = false;
                    }
                }
                foreach (Control crtl in pnlPaidReceived.Controls)
                {
                    if (crtl is TextBox)
                    {
                        ((TextBox)crtl).Enabled = false;
                        ((TextBox)crtl).ReadOnly = true;
                    }
                    if (crtl is ComboBox)
                    {
                        ((ComboBox)crtl).Enabled = false;
                    }
                    if (crtl is CheckBox)
                    {
                        ((CheckBox)crtl).Enabled = false;
                    }
                    if (crtl is Button)
                    {
                        ((Button)crtl).Enabled = false;
                    }
                    if (crtl is DataGrid)
                    {
                        ((DataGrid)crtl).Enabled = false;
                        ((DataGrid)crtl).ReadOnly = false;
                    }
                }
                foreach (Control crtl in pnlPaidReceivedSilver.Controls)
                {
                    if (crtl is TextBox)
                    {
                        ((TextBox)crtl).Enabled = false;
                        ((TextBox)crtl).ReadOnly = true;
                    }
                    if (crtl is ComboBox)
                    {
                        ((ComboBox)crtl).Enabled = false;
                    }
                    if (crtl is CheckBox)
                    {
                        ((CheckBox)crtl).Enabled = false;
                    }
                    if (crtl is Button)
                    {
                        ((Button)crtl).Enabled = false;
                    }
                    if (crtl is DataGrid)
                    {
                        ((DataGrid)crtl).Enabled = false;
                        ((DataGrid)crtl).ReadOnly = false;
                    }
                }
                foreach (Control crtl in pnlDetail.Controls)
                {
                    if (crtl is TextBox)
                    {
                        ((TextBox)crtl).Enabled = false;
                        ((TextBox)crtl).ReadOnly = true;
                    }
                    if (crtl is ComboBox)
                    {
                        ((ComboBox)crtl).Enabled = false;
                    }
                    if (crtl is CheckBox)
                    {
                        ((CheckBox)crtl).Enabled = false;
                    }
                    if (crtl is Button)
                    {
                        ((Button)crtl).Enabled = false;
                    }
                    if (crtl is DataGrid)
                    {
                        ((DataGrid)crtl).Enabled = false;
                        ((DataGrid)crtl).ReadOnly = false;
                    }
                }
                foreach (Control crtl in pnlBarcodeDetail.Controls)
                {
                    if (crtl is TextBox)
                    {
                        ((TextBox)crtl).Enabled = false;
                        ((TextBox)crtl).ReadOnly = true;
                    }
                    if (crtl is ComboBox)
                    {
                        ((ComboBox)crtl).Enabled = false;
                    }
                    if (crtl is CheckBox)
                    {
                        ((CheckBox)crtl).Enabled = false;
                    }
                    if (crtl is Button)
                    {
                        ((Button)crtl).Enabled = false;
                    }
                    if (crtl is DataGrid)
                    {
                        ((DataGrid)crtl).Enabled = false;
                        ((DataGrid)crtl).ReadOnly = false;
                    }
                }
                foreach (Control crtl in pnlBranchTransfer.Controls)
                {
                    if (crtl is TextBox)
                    {
                        ((TextBox)crtl).Enabled = false;
                        ((TextBox)crtl).ReadOnly = true;
                    }
                    if (crtl is ComboBox)
                    {
                        ((ComboBox)crtl).Enabled = false;
                    }
                    if (crtl is CheckBox)
                    {
                        ((CheckBox)crtl).Enabled = false;
                    }
                    if (crtl is Button)
                    {
                        ((Button)crtl).Enabled = false;
                    }
                    if (crtl is DataGrid)
                    {
                        ((DataGrid)crtl).Enabled = false;
                        ((DataGrid)crtl).ReadOnly = false;
                    }
                }
                btnCancel.Enabled = true;                
                btnSave.Enabled = lSaveEnabled;
                grdDetails.Enabled = false;
                grdBarcode.Enabled = false;
                grdUpdateRate.Enabled = false;
                btnBarcode.Enabled = true;
                cmbAccountType.Enabled = false;
            }
        }
        #endregion
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txtRemarks.Focus();
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (BillType != 21 || GV.IsItemWiseBarcode)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Reports.frmRptBill frmR = new FentaNia.LanvaRio.Reports.frmRptBill();
                        frmR.BillType = lblFormCaption.Text.Trim();
                        if (BillType == 25 || BillType==45)
                            frmR.BillType = "Sales Estimate";
                        else if (BillType == 21)
                            frmR.BillType = "Purchase Estimate";
                        frmR.BillID = ID;
                        frmR.ShowOnlyReport = true;
                        frmR.OnTheFlyBill = true;
                        frmR.IsPrintWithBarcode = IsPrintWithBarcode;
                        frmR.IsPrintA4 = IsPrintA4;
                        if (IsGridToReport)
                        {
                            IsGridToReport = false;
                            System.Data.DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                            chkPrintClosingBalance.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                        }
                        if (chkPrintClosingBalance.Checked)
                            frmR.PrintClosingBal = 1;
                        frmR.ShowDialog();
                        frmR.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    if (OntheFly || OntheFlyAdd)
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                    }
                }
                catch (Exception ER)
                {
                    MessageBox.Show(ER.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        if (GV.CompanyID==5062 || GV.CompanyID==4021)
                            cmPrintPurchase.Show(Control.MousePosition);
                        else
                            cmPrint.Show(Control.MousePosition);
                        this.Cursor = Cursors.Arrow;
                    }
                }
                catch (Exception ER)
                {
                    MessageBox.Show(ER.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }
        private void cmbNameSearch_Leave(object sender, EventArgs e)
        {
            try
            {
                DataTable dtBills;
                dtBills = new FentaNia.BLL.Bill().GetBillList(Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), (int)BillType, GV.CompanyID);
                ComboUtils.FillComboBox(cmbNoSearch, dtBills, true, "BillNo", "BillNo");
            }
            catch (Exception err)
            {
                throw err;
            }            
        }
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            if (CustID == 0)
                CalculateOpeningFineAndCash();
        }
        private void cmbNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse)
                    btnAddNew.Focus();
            }
        }
        private void txtKasarAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal(false);
            txtKasarAmount.BackColor = Color.White;
        }
        private void grdHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Int64 lRefID=0;
            int lRefType=0;
            Int64 lCustID=0;
            try
            {
                if (e.RowIndex >= 0 && grdHistory.Columns[e.ColumnIndex].Name == "gcPrintHistory")
                {
                    lRefID = Convert.ToInt64(grdHistory.CurrentRow.Cells["gcRefID"].Value.ToString());
                    lRefType = Convert.ToInt32(grdHistory.CurrentRow.Cells["gcRefType"].Value.ToString());
                    if (lRefType == 13)
                    {
                        frmCustomer2 frmC = new frmCustomer2();
                        frmC.ID = lRefID;
                        frmC.OnTheFly = true;
                        frmC.ShowDialog();
                    }
                    else if (lRefType == 5 || lRefType == 6)
                    {
                       Reports.frmRptPaymentReceipt frm = new Reports.frmRptPaymentReceipt();
                        frm.RecID = lRefID;
                        frm.PRType = (byte)lRefType;
                        frm.ShowOnlyReport = true;
                        System.Data.DataSet dtJ = new System.Data.DataSet();
                        FentaNia.BLL.Receipt objR = new FentaNia.BLL.Receipt();
                        dtJ = objR.GetReceiptByID(lRefID);
                        lCustID = Convert.ToInt64(dtJ.Tables[0].Rows[0]["CustID"]);
                        System.Data.DataSet dss = new FentaNia.BLL.Customer().getCustomerByID(lCustID, GV.CompanyID,GV.ParentCompID);
                        frm.IsPrintClosingBalance = Convert.ToBoolean(dss.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                    }
                    else if (lRefType == 21 || lRefType == 22 || lRefType == 23 || lRefType == 24 || lRefType == 25 || lRefType == 45 || lRefType == 26)
                    {
                        Reports.frmRptBill frm = new Reports.frmRptBill();
                        if (lRefType == 21)
                            frm.BillType = "Purchase";
                        else if (lRefType == 22)
                            frm.BillType = "Purchase Return";
                        else if (lRefType == 23)
                            frm.BillType = "Branch Transfer";
                        else if (lRefType == 24)
                            frm.BillType = "Branch Transfer Return";
                        else if (lRefType == 25)
                            frm.BillType = "Bill";
                        else if (lRefType == 45)
                            frm.BillType = "Sales Estimate";
                        else if (lRefType == 26)
                            frm.BillType = "Sales Return";
                        frm.BillID = lRefID;
                        frm.ShowOnlyReport = true;
                        System.Data.DataSet dsB = new System.Data.DataSet();
                        FentaNia.BLL.Bill objB = new FentaNia.BLL.Bill();
                        dsB = objB.GetBillByID(lRefID, GV.RoundOffBase, IsRawMaterial);
                        lCustID = Convert.ToInt64(dsB.Tables[0].Rows[0]["CustID"]);
                        System.Data.DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(lCustID, GV.CompanyID,GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                    } 
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message,GV.MsgTitle,MessageBoxButtons.OK);
            }
           
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {
        }

        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void frmBill2_Activated(object sender, EventArgs e)
        {
            if (OntheFlyAdd && !OntheFlyAddFromBill)
            {
                if (GV.PrefixInBillNo)
                {
                    cmbNoPrefix.Focus();
                }
                else
                {
                    if (GV.FocusOnDate)
                        dtpDate.Focus();
                    else
                    {
                        if (cmbName.SelectedIndex >= 0)
                        {
                            if (cmbBarcode.Visible && cmbBarcode.Enabled)
                                cmbBarcode.Focus();
                            else if (cmbOrderNo.Visible)
                                cmbOrderNo.Focus();
                            else
                                cmbCategory.Focus();
                        }
                        else
                            cmbName.Focus();
                    }
                }
            }
        }

        private void txtParcelWt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateParcelCharge();
            txtParcelWt.BackColor = Color.White;
        }
        private void CalculateDiscount()
        {
            if (Convert.ToDecimal(txtDiscPer.Text.Trim() == "" ? "0" : txtDiscPer.Text.Trim()) != 0)
            {
                Decimal nDisc = 0;
                Decimal nDiscPer = 0;
                Decimal ntotalAmt = 0;
                ntotalAmt = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
                nDiscPer = Convert.ToDecimal(txtDiscPer.Text.Trim() == "" ? "0" : txtDiscPer.Text.Trim());
                nDisc = (ntotalAmt * nDiscPer) / 100;
                txtDiscount.Text = Math.Round(nDisc,2).ToString();
            }
        }

        private void CalculateParcelCharge()
        {
            cmbUnitP_SelectedIndexChanged(null, null);
        }

        private void txtParcelRate_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtParcelRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateParcelCharge();
            txtParcelRate.BackColor = Color.White;
        }

        private void btnParcelSave_Click(object sender, EventArgs e)
        {
            if (cmbTransporterName.SelectedIndex < 0)
            {
                if (Convert.ToDecimal(txtParcelChargeP.Text.Trim() == "" ? "0" : txtParcelChargeP.Text.Trim()) != 0)
                {
                    MessageBox.Show("Please Select Transporter From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cmbTransporterName.Focus();
                    return;
                }
            }
            if (chkAddToBilled.Checked)
                txtTransportAmt.Text = txtParcelChargeP.Text;
            else
                txtTransportAmt.Text = "0";
            txtGSTAmount.Focus();
            CalculateFinalTotal(true);
        }

        private void btnParcelAdd_Click(object sender, EventArgs e)
        {
            if(tabControlPayment.Visible && tabControlPayment.SelectedIndex==2)
                 tabControlPayment.Visible=false;
            else
            {
                tabControlPayment.Visible=true;
                tabControlPayment.SelectedIndex=2;
            }
        }

        private void btnParcelAdd_Leave(object sender, EventArgs e)
        {
        }

        private ToolTip tpSearch;

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            if (tpSearch == null)
                tpSearch = new ToolTip();
            tpSearch.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void cmbName_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                cmbName.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                cmbName.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbMark_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                cmbCategory.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                cmbCategory.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtQty_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtQtyPerPkt.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtQtyPerPkt.BackColor = Color.FromArgb(192, 255, 192);
            }
            if (IsRawMaterial && GV.IsWeightScaleInBill && BillType == 21)
            {
                try
                {
                    timer1.Enabled = true;
                }
                catch (Exception err)
                {
                    throw err;
                }
            }
        }

        private void txtLabor_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtRate.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtRate.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbUnit_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                cmbQtyUnit.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                cmbQtyUnit.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtNarration_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtNarration.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtNarration.BackColor = Color.FromArgb(192, 255, 192);
            
            }
        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            txtNarration.BackColor = Color.White;
        }

        private void txtLabor_Leave_1(object sender, EventArgs e)
        {
            if(GV.IsDisplayRateWithThreeDigit)
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            else
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalSaleRate();
            CalculateAmount();
            txtRate.BackColor = Color.White;
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtRemarks.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtRemarks.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtKasarAmount_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtKasarAmount.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtKasarAmount.BackColor = Color.FromArgb(192, 255, 192);
            
            }
        }

        private void txtParcelCharge_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtTransportAmt.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtTransportAmt.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtPaidAmount_Enter(object sender, EventArgs e)
        {
            if (BillType == 25 || BillType == 22)
            {
                txtReceivedAmount.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == 21 || BillType == 26)
            {
                txtReceivedAmount.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions objCF = new FentaNia.BLL.CommonFunctions();
                        string strMessage = "";
                        strMessage = GV.GetSMSMessage(BillType,txtNo.Text,dtpDate.Text,"0","0","0",txtTotalAmt.Text,1,0);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            objCF.SendSMS(MobileNumber, strMessage, txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    }
                    else
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void chkIsBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsBarcode.Checked)
            {
                cmbBarcode.Enabled = true;
                cmbBarcode.Focus();
            }
            else
            {
                cmbBarcode.Text = "";
                cmbBarcode.Enabled = false;
            }
        }
    }
}
