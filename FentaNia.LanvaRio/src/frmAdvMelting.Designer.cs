using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : System.Windows.Forms.Form
    {
        private void grdReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    int i = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdReturn.Columns[e.ColumnIndex].Name == gcDeleteR.Name)
                    {
                        if (Convert.ToDecimal(grdReturn.CurrentRow.Cells[gcUsedWtR.Name].Value.ToString()) == 0)
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdReturn.CurrentRow.Cells[gcItemNameR.Name].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                dtReturn.Rows.RemoveAt(i);
                                grdReturn.DataSource = dtReturn;
                                CalculateTotalReturn();
                                if (dtReturn.Rows.Count == 0)
                                {
                                    IsEditReturn = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        dtpDateR.Value = Convert.ToDateTime(grdReturn.CurrentRow.Cells[gcIRDateR.Name].Value);
                        cmbTypeR.SelectedIndex = Convert.ToInt32(grdReturn.CurrentRow.Cells[gcRetTypeIDR.Name].Value.ToString());
                        //Stock
                        FentaNia.BLL.ProcessNew P = new FentaNia.BLL.ProcessNew();
                        DataTable dt = P.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[1];

                        dt.Rows.Add(new object[] { grdReturn.CurrentRow.Cells[gcItemIDR.Name].Value, grdReturn.CurrentRow.Cells[gcItemNameR.Name].Value, grdReturn.CurrentRow.Cells[gcCatIDR.Name].Value });
                        ComboUtils.FillComboBox(cmbItemNameR, dt.Copy(), true, "ItemName", "ItemID");
                        cmbItemNameR.SelectedValue = Convert.ToInt64(grdReturn.CurrentRow.Cells[gcItemIDR.Name].Value);
                        
                        txtGrossR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells[gcGrossR.Name].Value, WtDecimal == "0" ? 0 : 3);
                        txtBagWtR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells[gcLessR.Name].Value, WtDecimal == "0" ? 0 : 3);
                        ReturnLessString = grdReturn.CurrentRow.Cells[gcLessStringR.Name].Value.ToString();
                        
                        txtNetR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells[gcNetR.Name].Value, WtDecimal == "0" ? 0 : 3);
                        txtPcR.Text = grdReturn.CurrentRow.Cells[gcPcsR.Name].Value.ToString();
                        txtGhatInMgR.Text = grdReturn.CurrentRow.Cells[gcGhatInMLR.Name].Value.ToString();
                        txtGhatR.Text = grdReturn.CurrentRow.Cells[gcGhatR.Name].Value.ToString();
                        cmbGhatUnitR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells[gcUnitIDR.Name].Value.ToString());
                        txtLaborR.Text = grdReturn.CurrentRow.Cells[gcLabourR.Name].Value.ToString();
                        cmbLaborPerR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells[gcLabourPerIDR.Name].Value.ToString());
                        txtAmountR.Text = grdReturn.CurrentRow.Cells[gcAmountR.Name].Value.ToString();
                        txtCatIDR.Text = grdReturn.CurrentRow.Cells[gcCatIDR.Name].Value.ToString();
                        txtCostUnitID.Text = grdReturn.CurrentRow.Cells[gcCostUnitIDR.Name].Value.ToString();
                        //Fineness
                        StockValueR = Convert.ToDecimal(grdReturn.CurrentRow.Cells[gcStockValueR.Name].Value);
                        StockMUIDR = Convert.ToInt32(grdReturn.CurrentRow.Cells[gcStockMUIDR.Name].Value);

                        IsEditReturn = true;
                        GridReturnIndex = i;

                        if (Convert.ToDecimal(grdReturn.CurrentRow.Cells[gcUsedWtR.Name].Value.ToString()) != 0)
                        {
                            dtpDateR.Enabled = false;
                            cmbTypeR.Enabled = false;
                            cmbItemNameR.Enabled = false;
                            txtGrossR.Enabled = false;
                            txtLessR.Enabled = false;
                            txtPcR.Enabled = false;
                            txtGhatInMgR.Focus();
                        }
                        else
                        {
                            cmbItemNameR.Focus();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #region GenerateCalculator&Helping events of Receipt
        
        #endregion

        #region Final Page


        private void txtVadharo_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); ;
            }
            CalculateFinal();
        }
        private void txtKasarWt_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); ;
            }
            CalculateFinal();
        }
        #endregion



        private void txtCopperWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateTotalIssueFinal();
        }

        private void btnAddIssueFine_Click(object sender, EventArgs e)
        {
        }

        
        #region Advisorl
        #endregion

        #region PreviousProcessBalance
        
        #endregion
        private void cmbItemNameR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click_1(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem) ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #region EventMetalType
        
        #endregion
        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
             
                if (cmbItemNameR.SelectedIndex >= 0)
                {

                    frmItem2 obj_FormItem = new frmItem2();
                    obj_FormItem.OnTheFly = true;
                    obj_FormItem.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    
                    obj_FormItem.ShowDialog();
                    if (obj_FormItem.ID > 0)
                    {
                        cmbItemNameR.SelectedValue = obj_FormItem.ID;
                        cmbItemNameR_Leave(null, null);
                    }
                }
                else
                {
                    frmItem2 obj_FormItem = new frmItem2();
                    obj_FormItem.OnTheFlyAdd = true;
                    obj_FormItem.ItemName = cmbItemNameR.Text.Trim();
                    obj_FormItem.OntheFlyAddRefType = 9;
                    obj_FormItem.ShowDialog();
                    if (obj_FormItem.ID > 0)
                    {
                        FentaNia.BLL.ProcessNew P = new FentaNia.BLL.ProcessNew();
                        DataSet ds = P.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                        
                        if (ds.Tables.Count > 1)
                        {
                            ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                            dtReturnItem = ds.Tables[1].Copy();
                            ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                            
                        }
                        cmbTypeR_SelectedIndexChanged(null, null);
                        cmbItemNameR.SelectedValue = obj_FormItem.ID;
                        cmbItemNameR_Leave(null, null);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            if (cmbKarigar.SelectedIndex >= 0)
            {
                DataSet ds = new FentaNia.BLL.Customer().GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                DataTable dtKarigar = ds.Tables[0];

                MobileNumber = "";
                if (dtKarigar.Rows.Count > 0)
                {
                    MobileNumber = dtKarigar.Rows[0]["Mobile"].ToString();
                }
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dtKarigarMobile = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));

                    if (dtKarigarMobile.Rows.Count > 0)
                    {
                        MobileNumber = dtKarigarMobile.Rows[0]["Mobile"].ToString();
                    }
                }
            }
        }
        #region Grid First Receipt
        #endregion
        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();

                        string strSMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtIssueNet.Text, "0", "0", 1, this.ProcessTypeID);

                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            c.SendSMS(MobileNumber, strSMS, txtProcessNo.Text, this.lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + this.lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();

                        string strSMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, this.ProcessTypeID);

                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            c.SendSMS(MobileNumber, strSMS, txtProcessNo.Text, this.lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + this.lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
       
        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();

                        decimal d = (Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim()));
                        string strDiff = d.ToString(WtDecimal);
                        string IGrossD = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + strDiff + ")";
                        string INetD = "(I:" + txtIssueNet.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string IAmtD = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";


                        string strSMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, IGrossD, INetD, "0", IAmtD, 3, this.ProcessTypeID);
                        
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            c.SendSMS(MobileNumber, strSMS, txtProcessNo.Text, this.lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg = GV.RemainingMsg - 1;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + this.lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            cmSMS.Show(Control.MousePosition);
        }
        //Issue
        #region InitialIssue
       
        #endregion

        #region Issue

        private void cmbIssueADItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (cmbIssueADItem.SelectedIndex >= 0)
                {
                    frmItem2 obj_FormItem = new frmItem2();
                    obj_FormItem.OnTheFly = true;
                    obj_FormItem.ID = Convert.ToInt32(cmbIssueADItem.SelectedValue);
                    obj_FormItem.ShowDialog();
                    if (obj_FormItem.ID > 0)
                    {
                        cmbIssueADItem.SelectedValue = obj_FormItem.ID;
                    }
                }
                else
                {
                    frmItem2 obj_FormItem = new frmItem2();
                    obj_FormItem.OnTheFlyAdd = true;
                    obj_FormItem.ItemName = cmbIssueADItem.Text.Trim();
                    obj_FormItem.ShowDialog();
                    if (obj_FormItem.ID > 0)
                    {
                        DataTable dtIssueADItem = GM.GetItemListByCatIDs(1, "", "", -1);
                        ComboUtils.FillComboBox(cmbIssueADItem, dtIssueADItem.Copy(), true, "ItemName", "ItemID");
                        cmbIssueADItem.SelectedValue = obj_FormItem.ID;
                    }
                }
            }
           
        }

        #endregion

        #region IdentityIssue
       
        #endregion

        private void cmbItemNameO_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
            {
                frmItem2 obj_FormItem = new frmItem2();
                obj_FormItem.OnTheFlyAdd = true;
                obj_FormItem.ItemName = "";
                obj_FormItem.OntheFlyAddRefType = 38;
                obj_FormItem.ShowDialog();
                if (obj_FormItem.ID > 0)
                {
                    FentaNia.BLL.ProcessNew P = new FentaNia.BLL.ProcessNew();
                    DataSet ds = P.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                    if (ds.Tables.Count > 1)
                    {
                        ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                        cmbItemNameO.SelectedValue = obj_FormItem.ID;
                    }
                }
            }
        }

        private void lblItem_Click(object sender, EventArgs e)
        {

        }

        private void txtStockValueI_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
        }

        private void txtStockValueI_Leave(object sender, EventArgs e)
        {
            txtStockValueI.Text = NumChecking.GetFormattedValue(Math.Round(Convert.ToDecimal(txtStockValueI.Text.Trim() == "" ? "0" : txtStockValueI.Text.Trim()), 4), 4);
            StockValueI = Convert.ToDecimal(txtStockValueI.Text.Trim() == "" ? "0" : txtStockValueI.Text.Trim());
        }

        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    frmRptNewProcess _frmRptNewProcess = new frmRptNewProcess();
                    _frmRptNewProcess.ProcessID = this.ID;
                    _frmRptNewProcess.ShowOnlyReport = true;
                    _frmRptNewProcess.IsPrintClosingBalance = true;
                    _frmRptNewProcess.DirectExport = true;
                    _frmRptNewProcess.Show();
                    _frmRptNewProcess.Hide();
                    FileName = _frmRptNewProcess.FileName;
                    _frmRptNewProcess.Dispose();
                    Cursor = Cursors.WaitCursor;

                    FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();
                    c.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();

                        string strSMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtIssueNet.Text, "0", "0", 1, this.ProcessTypeID);

                        c.WhatsAppSingleMessage(MobileNumber, strSMS, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();

                        string strSMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, this.ProcessTypeID);

                        c.WhatsAppSingleMessage(MobileNumber, strSMS, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions c = new FentaNia.BLL.CommonFunctions();

                        decimal d = (Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim()));
                        string strDiff = d.ToString(WtDecimal);
                        string IGrossD = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + strDiff + ")";
                        string INetD = "(I:" + txtIssueNet.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string IAmtD = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";

                        string strSMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, IGrossD, INetD, "0", IAmtD, 3, this.ProcessTypeID);

                        c.WhatsAppSingleMessage(MobileNumber, strSMS, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(Control.MousePosition);
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
