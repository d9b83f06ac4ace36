using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
    public partial class frmEAInvoice : System.Windows.Forms.Form
    {
        private void FunctionToAccessKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.btnExit.Visible && this.btnExit.Enabled)
            {
                if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.A)
                {
                    if (this.btnAddNew.Enabled)
                    {
                        this.btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.E)
                {
                    if (this.btnExit.Enabled)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
                    this.cmbInvoiceNoSearch.Focus();
                    this.KeyPreview = false;
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    if (this.btnSearch.Enabled)
                    {
                        this.btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    if (this.btnExit.Enabled)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
            }
            else if (this.btnCancel.Visible && this.btnCancel.Enabled)
            {
                if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    this.btnSave_Click(sender, e);
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    if (this.btnCancel.Enabled)
                    {
                        this.btnCancel_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    this.btnAdd_Click(sender, e);
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    this.txtInvoiceNo.Enabled = true;
                    this.txtInvoiceNo.ReadOnly = false;
                    this.txtInvoiceNo.Focus();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    if (this.btnCancel.Enabled)
                    {
                        this.btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void btnPopUpAddNewAccount_Click(object sender, System.EventArgs e)
        {
            if (this.InvoiceType == 1 || this.InvoiceType == 2 || this.InvoiceType == 14)
            {
                frmEAAccounts frmAccounts = new frmEAAccounts();
                frmAccounts.AccFlag = 3;
                frmAccounts.OnTheFly = true;
                frmAccounts.ShowDialog();
                ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList("34"), true, "ACCOUNTNAME", "ACCOUNTID");
                if (frmAccounts.OTFID != 0)
                {
                    cmbName.SelectedValue = Convert.ToInt32(frmAccounts.OTFID);
                }
                frmAccounts.Dispose();
            }
            else
            {
                frmEAAccounts frmAccounts = new frmEAAccounts();
                frmAccounts.AccFlag = 4;
                frmAccounts.OnTheFly = true;
                frmAccounts.ShowDialog();
                ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList("33"), true, "ACCOUNTNAME", "ACCOUNTID");
                if (frmAccounts.OTFID != 0)
                {
                    cmbName.SelectedValue = Convert.ToInt32(frmAccounts.OTFID);
                }
                frmAccounts.Dispose();
            }
            if (cmbName.SelectedIndex >= 0)
            {
                this.cmbName_Leave(null, null);
            }
        }

        private void btnPopUpAddNewItem_Click(object sender, System.EventArgs e)
        {
            frmEAItemMaster frmItem = new frmEAItemMaster();
            frmItem.OnTheFly = true;
            frmItem.ShowDialog();
            DataTable dtSelectedItems = EAGM.GetItemListByCatIDs(2);
            ComboUtils.FillComboBox(cmbItemName, dtSelectedItems.Copy(), true, "ItemName", "ItemID");
            this.cmbItemName.SelectedValue = frmItem.ID;
            frmItem.Dispose();
        }

        private void cmbName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                btnPopUpAddNewAccount_Click(sender, e);
                return;
            }
            if (((System.Windows.Forms.ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((System.Windows.Forms.ComboBox)sender, e);
            }
        }

        private void cmbItemName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                btnPopUpAddNewItem_Click(sender, e);
                return;
            }
            if (((System.Windows.Forms.ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((System.Windows.Forms.ComboBox)sender, e);
            }
        }

        private void TextBox_KeyPressForInt(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
            this.CalculateFine();
            this.CalculateAmount();
        }

        private void TextBox_KeyPressForTwoDigit(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e, ((System.Windows.Forms.TextBox)sender).Text, 2);
            }
        }
        private void TextBox_KeyPressForThreeDigit(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (GV.IsMg)
                {
                    if (((System.Windows.Forms.TextBox)sender).Name == "txtWeight")
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e, ((System.Windows.Forms.TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((System.Windows.Forms.TextBox)sender, e, ((System.Windows.Forms.TextBox)sender).Text, 3);
                    }
                }
                else
                {
                    if (((System.Windows.Forms.TextBox)sender).Name == "txtWeight")
                    {
                        NumChecking.HandleKeyPressForInteger((System.Windows.Forms.TextBox)sender, e, ((System.Windows.Forms.TextBox)sender).Text, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
        }

        private void TextBox_LeaveForTwoDigit(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).Text = NumChecking.GetFormattedValue(((System.Windows.Forms.TextBox)sender).Text, 2);
            this.CalculateFine();
            this.CalculateAmount();
            this.CalculateTotal();
        }

        private void CalculateAmount()
        {
            decimal dPairs = Convert.ToDecimal(txtPairs.Text.Trim() == "" ? "0.00" : txtPairs.Text.Trim());
            decimal dWeight = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? WtDecimal : txtWeight.Text.Trim());
            decimal dLabor = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.00" : txtLabor.Text.Trim());
            int iPerID = Convert.ToInt32(cmbPer.SelectedIndex < 0 ? (object)PerID : cmbPer.SelectedValue);
            txtAmount.Text = (new EACommonFunctions()).CalculateAmount(dPairs, dWeight, dLabor, iPerID).ToString("0.00");
        }

        public void CalculateTaxAmount()
        {
            try
            {
                decimal dBasicAmount = Convert.ToDecimal(this.txtTotalAmount.Text.Trim() == "" ? "0.00" : this.txtTotalAmount.Text.Trim());
                decimal dTaxPer = Convert.ToDecimal(this.txtTaxPer.Text.Trim() == "" ? "0.00" : this.txtTaxPer.Text.Trim());
                decimal dVATAmount = (dBasicAmount * dTaxPer) / 100;
                this.txtVATAmount.Text = dVATAmount.ToString("0.00");
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void TextBox_LeaveForThreeDigit(object sender, System.EventArgs e)
        {
            if (NumChecking.IsNumeric(((System.Windows.Forms.TextBox)sender).Text))
            {
                ((System.Windows.Forms.TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((System.Windows.Forms.TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((System.Windows.Forms.TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            this.CalculateFine();
            this.CalculateAmount();
        }

        private void CalculateFine()
        {
            try
            {
                this.txtFine.Text = this.txtWeight.Text;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private void btnNewDeposit_Click(object sender, System.EventArgs e)
        {
            frmEAFineDeposit frmFineDeposit = new frmEAFineDeposit();
            if (this.InvoiceType == 11)
            {
                frmFineDeposit.AccFlag = 4;
            }
            else
            {
                frmFineDeposit.AccFlag = 3;
            }
            frmFineDeposit.OnTheFly = true;
            frmFineDeposit.AccID = Convert.ToInt32(cmbAccount.SelectedIndex < 0 ? 0 : cmbAccount.SelectedValue);
            frmFineDeposit.ShowDialog();
            if (frmFineDeposit.ID != 0)
            {
                cmbName_Leave(sender, e);
            }
            frmFineDeposit.Dispose();
        }

        private void rbCash_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.SPTypeID == 1)
            {
                ComboUtils.FillComboBox(cmbAccount, EAGM.GetCustomerList(this.rbCash.Checked ? "8" : (this.rbOnAcc.Checked ? "0" : "4")), true, "AccountName", "AccountID");
            }
            else
            {
                ComboUtils.FillComboBox(cmbAccount, EAGM.GetCustomerList(this.rbCash.Checked ? "8" : (this.rbOnAcc.Checked ? "0" : "4")), true, "AccountName", "AccountID");
            }
            if (cmbAccount.Items.Count > 0)
            {
                cmbAccount.SelectedIndex = 0;
            }
        }

        private void cmbAccount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((System.Windows.Forms.ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((System.Windows.Forms.ComboBox)sender, e);
            }
        }

        private void CmbNameSrch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void cmbItemName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            return;
        }

        private void cmbName_Leave(object sender, System.EventArgs e)
        {
            SetInitialValue();
            if (this.cmbName.SelectedIndex >= 0)
            {
                EAAccounts clsAccounts = new EAAccounts();
                DataTable dtAccountDetails = clsAccounts.GetAccountByIDForInvoice(Convert.ToInt32(cmbName.SelectedValue), GV.CompanyYearID).Tables[0];
                if (dtAccountDetails.Rows.Count > 0)
                {
                    if (dtAccountDetails.Rows.Count > 0)
                    {
                        if (dtAccountDetails.Rows[0]["TotalCash"].ToString() == "")
                        {
                            dtAccountDetails.Rows[0]["TotalCash"] = 0.00;
                        }
                        this.txtVatTin.Text = dtAccountDetails.Rows[0]["VATNo"].ToString();
                        this.txtCstTin.Text = dtAccountDetails.Rows[0]["PANNo"].ToString();
                        this.txtAddress.Text = dtAccountDetails.Rows[0]["Address"].ToString();
                        this.cmbPlaceOfSup.SelectedValue = Convert.ToInt32(dtAccountDetails.Rows[0]["STATEID"]);
                        string strAccState = dtAccountDetails.Rows[0]["STATENAME"].ToString();
                        GetTaxIDAndTaxAccID(strAccState);
                        this.rbOnAcc.Checked = true;
                        this.cmbAccount.SelectedValue = this.cmbName.SelectedValue;
                        this.OpeningCash = Convert.ToDecimal(dtAccountDetails.Rows[0]["TotalCash"]);
                        this.lblOpeningCash.Text = this.lblOpeningCash.Text + " " + (this.OpeningCash >= 0 ? this.OpeningCash : this.OpeningCash * -1).ToString();
                        this.lblOpeningCashCrDb.Text = this.OpeningCash >= 0 ? GV.Credit : GV.Debit;
                        this.lblOpeningCash.ForeColor = this.OpeningCash >= 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                        this.lblOpeningCashCrDb.ForeColor = this.OpeningCash >= 0 ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                    }
                    else
                    {
                        this.lblOpeningCash.Text = this.lblOpeningCash.Text + " 0.00";
                        this.lblOpeningCashCrDb.Text = GV.Credit;
                        this.lblOpeningCash.ForeColor = System.Drawing.Color.Green;
                        this.lblOpeningCashCrDb.ForeColor = System.Drawing.Color.Green;
                    }
                }
                if (InvoiceType == 1 && ID == 0)
                {
                    dtDeposit = new EAFineDeposit().GetFineDepositByAcountIDAndDepositType(Convert.ToInt64(cmbName.SelectedValue), 2, ID);
                }
                else if (InvoiceType == 11 && ID == 0)
                {
                    dtDeposit = new EAFineDeposit().GetFineDepositByAcountIDAndDepositType(Convert.ToInt64(cmbName.SelectedValue), 1, ID);
                }
                this.grdDeposit.DataSource = dtDeposit;
            }
        }

        private void GetTaxIDAndTaxAccID(string StateName)
        {
            int TaxFlag = 0;
            if (StateName == GV.StateName)
            {
                if (SPTypeID == 1)
                {
                    TaxFlag = 2;
                }
                else
                {
                    TaxFlag = 12;
                }
            }
            else if (StateName != GV.StateName)
            {
                if (SPTypeID == 1)
                {
                    TaxFlag = 3;
                }
                else
                {
                    TaxFlag = 13;
                }
            }
            if (InvoiceType == 14)
            {
                TaxFlag = 14;
            }
            else if (InvoiceType == 4)
            {
                TaxFlag = 4;
            }
            if (InvoiceType == 1)
            {
                TaxFlag = 1;
            }
            else if (InvoiceType == 11)
            {
                TaxFlag = 11;
            }
            DataTable dtTax = new DataTable();
            EAVouTaxMap clsTax = new EAVouTaxMap();
            dtTax = clsTax.GetVouTaxMapListByCompanyID(GV.CompanyID, TaxFlag);
            SalesAcID = Convert.ToInt32(dtTax.Rows[0]["AccountID"]);
            this.cmbTax.SelectedValue = Convert.ToInt32(dtTax.Rows[0]["TaxID"]);
            cmbTax_Leave(null, null);
        }

        private void SetInitialValue()
        {
            this.gbOpening.Visible = true;
            this.lblOpeningCash.Text = "Cash";
            this.lblOpeningCash.ForeColor = System.Drawing.Color.Green;
            this.lblOpeningCashCrDb.ForeColor = System.Drawing.Color.Green;
            this.lblOpeningCashCrDb.Text = GV.Credit;
            this.OpeningFine = 0;
            this.OpeningCash = 0;
        }

        private void cmbTax_Leave(object sender, System.EventArgs e)
        {
            if (this.cmbTax.SelectedIndex >= 0)
            {
                DataSet dsTax = (new EATax()).GetTaxByID(Convert.ToInt32(this.cmbTax.SelectedValue));
                this.txtTaxPer.Text = dsTax.Tables[0].Rows[0]["EffectiveTax"].ToString();
                this.CalculateTotal();
            }
        }

        private void SetDataTables()
        {
            DataSet ds = new DataSet();
            EAInvoice clsInvoice = new EAInvoice();
            ds = clsInvoice.GetInvoiceByID(0);
            dtInvoiceDetails = ds.Tables[1];
            this.grdInvoiceDetails.DataSource = dtInvoiceDetails;
            dtDeposit = ds.Tables[2];
            this.grdDeposit.DataSource = dtDeposit;
        }

        private void cmbItemName_Leave(object sender, System.EventArgs e)
        {
            if (cmbItemName.Text.Trim() == "")
            {
                if (this.InvoiceType == 11 || this.InvoiceType == 1)
                {
                    if (grdDeposit.Rows.Count > 0)
                    {
                        grdDeposit.Rows[0].Cells[0].Selected = true;
                        grdDeposit.Focus();
                    }
                    else
                    {
                        btnNewDeposit.Focus();
                    }
                }
                else
                {
                    cmbTax.Focus();
                }
            }
            else
            {
                txtPairs.Focus();
            }
            if (this.cmbItemName.SelectedIndex >= 0)
            {
                DataTable dtItemDetails = new EAItem().GetItemByID(Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyYearID, dtpDate.Value, null);
                ItemCatID = Convert.ToInt32(dtItemDetails.Rows[0]["CategoryID"]);
                this.txtTouch.Text = "100.00";
                if (SPTypeID == 1)
                {
                    this.cmbPer.SelectedValue = Convert.ToInt32(dtItemDetails.Rows[0]["LaborRsUnit"]);
                    this.txtLabor.Text = dtItemDetails.Rows[0]["LaborRs"].ToString();
                }
                else
                {
                    this.cmbPer.SelectedValue = Convert.ToInt32(dtItemDetails.Rows[0]["PurchaseLaborRsUnit"]);
                    this.txtLabor.Text = dtItemDetails.Rows[0]["PurchaseLaborRs"].ToString();
                }
                this.txtStockValue.Text = dtItemDetails.Rows[0]["CurrentStockValue"].ToString();

                this.CalculateFine();
                this.CalculateAmount();
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (this.ValidateInvoiceDetail())
            {
                this.CalculateFine();
                this.CalculateAmount();
                if (this.IsEditInvoiceDetails)
                {
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["ItemID"] = Convert.ToInt32(this.cmbItemName.SelectedValue);
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["ItemName"] = this.cmbItemName.Text.Trim();
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Pairs"] = Convert.ToDecimal(this.txtPairs.Text.Trim() == "" ? "0" : this.txtPairs.Text.Trim());
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["MUID"] = Convert.ToInt32(this.cmbPer.SelectedValue);
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["MUName"] = this.cmbPer.Text.Trim();
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Gross"] = Convert.ToDecimal(this.txtWeight.Text.Trim() == "" ? WtDecimal : this.txtWeight.Text.Trim());
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["BagWt"] = 0;
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Touch"] = Convert.ToDecimal(this.txtTouch.Text.Trim() == "" ? "0.00" : this.txtTouch.Text.Trim());
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Fine"] = Convert.ToDecimal(this.txtFine.Text.Trim() == "" ? WtDecimal : this.txtFine.Text.Trim());
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Labor"] = Convert.ToDecimal(this.txtLabor.Text.Trim() == "" ? "0.00" : this.txtLabor.Text.Trim());
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Amount"] = Convert.ToDecimal(this.txtAmount.Text.Trim() == "" ? "0.00" : this.txtAmount.Text.Trim());
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["TaxID"] = 0;
                    this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["Taxper"] = 0;
                    if (this.InvoiceType == 12)
                    {
                        this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["StockValue"] = Convert.ToDecimal(this.txtLabor.Text.Trim() == "" ? "0.00" : this.txtLabor.Text.Trim());
                    }
                    else
                    {
                        this.dtInvoiceDetails.Rows[this.GridInvoiceDetailsIndex]["StockValue"] = Convert.ToDecimal(this.txtStockValue.Text.Trim() == "" ? "0.00" : this.txtStockValue.Text.Trim());
                    }
                    this.IsEditInvoiceDetails = false;
                }
                else
                {
                    DataRow dr = this.dtInvoiceDetails.NewRow();
                    dr["ItemID"] = Convert.ToInt32(this.cmbItemName.SelectedValue);
                    dr["ItemName"] = this.cmbItemName.Text.Trim();
                    dr["Pairs"] = Convert.ToDecimal(this.txtPairs.Text.Trim() == "" ? "0" : this.txtPairs.Text.Trim());
                    dr["MUID"] = Convert.ToInt32(this.cmbPer.SelectedValue);
                    dr["MUName"] = this.cmbPer.Text.Trim();
                    dr["Gross"] = Convert.ToDecimal(this.txtWeight.Text.Trim() == "" ? WtDecimal : this.txtWeight.Text.Trim());
                    dr["BagWt"] = 0;
                    dr["Touch"] = Convert.ToDecimal(this.txtTouch.Text.Trim() == "" ? "0.00" : this.txtTouch.Text.Trim());
                    dr["Fine"] = Convert.ToDecimal(this.txtFine.Text.Trim() == "" ? WtDecimal : this.txtFine.Text.Trim());
                    dr["Labor"] = Convert.ToDecimal(this.txtLabor.Text.Trim() == "" ? "0.00" : this.txtLabor.Text.Trim());
                    dr["Amount"] = Convert.ToDecimal(this.txtAmount.Text.Trim() == "" ? "0.00" : this.txtAmount.Text.Trim());
                    dr["TaxID"] = 0;
                    dr["Taxper"] = 0;
                    if (this.InvoiceType == 12)
                    {
                        dr["StockValue"] = Convert.ToDecimal(this.txtLabor.Text.Trim() == "" ? "0.00" : this.txtLabor.Text.Trim());
                    }
                    else
                    {
                        dr["StockValue"] = Convert.ToDecimal(this.txtStockValue.Text.Trim() == "" ? "0.00" : this.txtStockValue.Text.Trim());
                    }
                    this.dtInvoiceDetails.Rows.InsertAt(dr, 0);
                }
                this.cmbItemName.SelectedValue = false;
                this.txtPairs.Text = "";
                this.txtWeight.Text = "";
                this.txtTouch.Text = "";
                this.txtFine.Text = "";
                this.txtLabor.Text = "";
                this.txtAmount.Text = "";
                this.cmbItemName.Focus();
                this.CalculateTotal();
                this.CalculateSrNo();
                this.grdInvoiceDetails.DataSource = this.dtInvoiceDetails;
            }
        }

        private void CalculateStockValue()
        {
            decimal dQtyWeight = Convert.ToDecimal(txtTotalWeight.Text.Trim() == "" ? "0" : txtTotalWeight.Text.Trim());
            decimal dQty = 0;
            decimal dStockValue = 0;
            decimal dAvgStockValue = 0;
            for (int i = 0; i < grdDeposit.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grdDeposit.Rows[i].Cells["gcRecChk"].Value) && dQtyWeight > 0)
                {
                    if (Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcRemainWeight"].Value) > dQtyWeight)
                    {
                        dQty += dQtyWeight;
                        dStockValue += dQtyWeight * Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcFDStockValue"].Value);
                        dQtyWeight = 0;
                    }
                    else
                    {
                        dQty += Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcRemainWeight"].Value);
                        dQtyWeight -= Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcRemainWeight"].Value);
                        dStockValue += (Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcRemainWeight"].Value) * Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcFDStockValue"].Value));
                    }
                }
            }
            dAvgStockValue = dStockValue/(dQty==0? 1 : dQty);
            for (int i = 0; i < grdInvoiceDetails.Rows.Count; i++)
            {
                decimal dAmount = 0;
                decimal dValue = 0;
                decimal dLabour = 0;
                decimal dStockVal = Convert.ToDecimal(grdInvoiceDetails.Rows[i].Cells["gcWeight"].Value) * dAvgStockValue;
                if (this.InvoiceType == 11 || this.InvoiceType == 1)
                {
                    dStockVal = (Convert.ToDecimal(grdInvoiceDetails.Rows[i].Cells["gcFine"].Value) * dAvgStockValue) / 1000;
                    dLabour = Convert.ToDecimal(grdInvoiceDetails.Rows[i].Cells["gcLabor"].Value);
                    dValue = ((dAvgStockValue * Convert.ToDecimal(grdInvoiceDetails.Rows[i].Cells["gcTouch"].Value)) / 100) + dLabour;
                    dtInvoiceDetails.Rows[i]["StockValue"] = dValue;
                }
                else
                {
                    dAmount = Convert.ToDecimal(grdInvoiceDetails.Rows[i].Cells["gcAmount"].Value) + dStockVal;
                    dValue = (dAmount / Convert.ToDecimal(grdInvoiceDetails.Rows[i].Cells["gcWeight"].Value)) * 1000;
                }
            }
        }

        private void CalculateSrNo()
        {
            for (int i = 0; i <= grdInvoiceDetails.Rows.Count - 1; i++)
            {
                dtInvoiceDetails.Rows[i]["SrNo"] = i + 1;
                this.grdInvoiceDetails.DataSource = dtInvoiceDetails;
            }
        }

        private bool ValidateInvoiceDetail()
        {
            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }
            if (this.txtWeight.Text.Trim() == "" || this.txtWeight.Text.Trim() == "0" || this.txtWeight.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtWeight.Focus();
                return false;
            }
            if (Convert.ToDecimal(this.txtWeight.Text) < 0)
            {
                MessageBox.Show("Please Enter Proper Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtWeight.Focus();
                return false;

            }
            decimal dTouch = Convert.ToDecimal(this.txtTouch.Text.Trim() == "" ? "0.00" : this.txtTouch.Text.Trim());
            if (dTouch > 100 || dTouch < 0)
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Touch Between 0 And 101", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.txtTouch.Focus();
                return false;
            }
            if (this.cmbPer.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show("Please Select Per From List", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.cmbPer.Focus();
                return false;
            }
            return true;
        }

        private void CalculateTotal()
        {
            try
            {
                this.txtTotalWeight.Text = "";
                this.txtTotalLabor.Text = "";
                for (int i = 0; i <= this.grdInvoiceDetails.Rows.Count - 1; i++)
                {
                    this.txtTotalWeight.Text = (Convert.ToDecimal(this.txtTotalWeight.Text == "" ? WtDecimal : this.txtTotalWeight.Text) + Convert.ToDecimal(this.grdInvoiceDetails.Rows[i].Cells["gcWeight"].Value)).ToString(WtDecimal);
                    this.txtTotalLabor.Text = (Convert.ToDecimal(txtTotalLabor.Text == "" ? "0" : txtTotalLabor.Text) + Convert.ToDecimal(this.grdInvoiceDetails.Rows[i].Cells["gcAmount"].Value)).ToString("0.00");
                }
                this.txtTotalAmount.Text = this.txtTotalLabor.Text;
                this.CalculateStockValue();
                this.CalculateTaxAmount();
                this.CalculateBalanceFineAndReceivedFine();
                this.CalculateRoundOffAmount();
                this.CalculateGrandTotal();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private void CalculateRoundOffAmount()
        {
            decimal dOldRndOff = Convert.ToDecimal(this.txtRoundOffAmount.Text.Trim() == "" ? "0" : this.txtRoundOffAmount.Text.Trim());
            decimal dNetAmount = Convert.ToDecimal(this.txtTotalAmount.Text.Trim() == "" ? "0" : this.txtTotalAmount.Text.Trim());
            decimal dNetVATAmt = Convert.ToDecimal(this.txtVATAmount.Text.Trim() == "" ? "0" : this.txtVATAmount.Text.Trim());
            if (GV.IsTaxRndOff)
            {
                dNetVATAmt = Math.Round(dNetVATAmt);
            }
            if (System.Math.Abs(dOldRndOff) <= System.Convert.ToDecimal(0.5) || dOldRndOff == System.Convert.ToDecimal(0))
            {
                dNetAmount = System.Math.Round(dNetAmount * 100 + dNetVATAmt * 100, 0);
                dOldRndOff = ((System.Math.Round(dNetAmount / 100, 0) - System.Math.Round(dNetAmount / 100, 2)) * 100);
                this.txtRoundOffAmount.Text = (dOldRndOff/100).ToString("0.00");
            }
            if (GV.IsTaxRndOff)
            {
                txtVATAmount.Text = Math.Round(dNetVATAmt).ToString("0.00");
            }
        }

        private void CalculateGrandTotal()
        {
            this.txtGrandTotal.Text = Math.Round(Convert.ToDecimal(this.txtTotalAmount.Text == "" ? "0.00" : this.txtTotalAmount.Text) + Convert.ToDecimal(this.txtVATAmount.Text == "" ? "0.00" : this.txtVATAmount.Text) + Convert.ToDecimal(this.txtRoundOffAmount.Text == "" ? "0.00" : this.txtRoundOffAmount.Text)).ToString("0.00");
        }

        private void cmbPer_Leave(object sender, System.EventArgs e)
        {
            this.CalculateFine();
            this.CalculateAmount();
        }
    }
}
