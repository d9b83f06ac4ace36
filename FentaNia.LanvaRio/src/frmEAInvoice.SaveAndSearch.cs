/*
 * Saves, loads, validates, numbers, searches and deletes invoices of the form's InvoiceType. ID is
 * the shared key: 0 means a new invoice, btnAddNew_Click resets it, grid double-clicks set it, and
 * SaveData replaces it with the value SaveRecord returns. SaveData turns the header controls,
 * dtInvoiceDetails and the ticked rows of dtDeposit into business objects and hands them to
 * BLL.EAInvoice in a single SaveRecord call. FillComboBoxes must run before RefreshCombo, because
 * it fills dtName, which the search-name combo is copied from. After a save, delete or load, the
 * GV.IsChange*ForEasy flags are raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmEAInvoice : Form
    {
        /// <summary>
        /// The header fields come from the controls. Blank tax percent, VAT and round-off become 0,
        /// while received fine, grand total and total amount are converted without a blank
        /// fallback.
        /// </summary>
        private void SaveData()
        {
            BLL.EAInvoice objBOL = new BLL.EAInvoice();
            objBOL.InvoiceID = ID;
            objBOL.InvoiceNo = txtInvoiceNo.Text.Trim();
            objBOL.InvoiceType = InvoiceType;
            objBOL.InvoiceDate = dtpDate.Value;
            objBOL.AccID = Convert.ToInt64(cmbName.SelectedValue);
            objBOL.SPTypeID = SPTypeID;
            objBOL.RefNo = txtReferenceNo.Text.Trim();
            objBOL.RefDate = dtpRefDate.Value;
            objBOL.Fine = 0;
            objBOL.RecFine = Convert.ToDecimal(txtReceivedFine.Text.Trim());
            objBOL.IsRetBalFine = rbReturned.Checked;
            objBOL.FineDate = DateTime.Now;
            objBOL.FineAmount = 0;
            objBOL.Rate = 0;
            objBOL.ReverseCharge = chkReverseCharge.Checked;
            // When no tax or place of supply is selected, 0 is stored instead of reading
            // SelectedValue.
            objBOL.TaxID = Convert.ToInt32(cmbTax.SelectedIndex < 0 ? 0 : cmbTax.SelectedValue);
            objBOL.TaxPerc = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0" : txtTaxPer.Text.Trim());
            objBOL.VatAmount = Convert.ToDecimal(txtVATAmount.Text.Trim() == "" ? "0" : txtVATAmount.Text.Trim());
            objBOL.RndOff = Convert.ToDecimal(txtRoundOffAmount.Text.Trim() == "" ? "0" : txtRoundOffAmount.Text.Trim());
            objBOL.Amt = Convert.ToDecimal(txtGrandTotal.Text.Trim());
            objBOL.RecAmt = Convert.ToDecimal(txtTotalAmount.Text.Trim());
            objBOL.SalesAcID = SalesAcID;
            // Payment type code: 0 for cash, 1 for bank, 2 for any other choice. FillControls maps
            // the same codes back onto the radio buttons.
            objBOL.ByAcType = (rbCash.Checked ? 0 : (rbBank.Checked ? 1 : 2));
            objBOL.ByAcID = Convert.ToInt32(cmbAccount.SelectedValue);
            objBOL.Narration = txtNarration.Text.Trim();
            objBOL.Mode = cmbMode.Text.Trim();
            objBOL.Transporter = cmbTransporter.Text.Trim();
            objBOL.VehicleNo = txtVehicleNo.Text.Trim();
            objBOL.LRNo = txtLRNo.Text.Trim();
            objBOL.PlaceOfSupplyID = Convert.ToInt32(cmbPlaceOfSup.SelectedIndex < 0 ? 0 : cmbPlaceOfSup.SelectedValue);
            objBOL.CompanyID = GV.CompanyID;
            objBOL.CreatedBy = GV.UserID;
            objBOL.CompanyYearID = GV.CompanyYearID;
            List<BLL.EAInvoiceDetails> DetailsList = new List<BLL.EAInvoiceDetails>();
            // The loop count comes from the grid but the values are read from dtInvoiceDetails, so
            // this relies on the grid showing one row per table row in the same order.
            for (int i = 0; i < grdInvoiceDetails.Rows.Count; i++)
            {
                BLL.EAInvoiceDetails objDtls = new BLL.EAInvoiceDetails();
                objDtls.InvoiceID = ID;
                objDtls.SrNo = Convert.ToInt32(dtInvoiceDetails.Rows[i]["SrNo"]);
                objDtls.ItemID = Convert.ToInt64(dtInvoiceDetails.Rows[i]["ItemID"]);
                objDtls.Pairs = Convert.ToInt32(dtInvoiceDetails.Rows[i]["Pairs"]);
                objDtls.MUID = Convert.ToInt32(dtInvoiceDetails.Rows[i]["MUID"]);
                objDtls.Gross = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Gross"]);
                objDtls.BagWt = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["BagWt"]);
                objDtls.Touch = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Touch"]);
                objDtls.Fine = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Fine"]);
                objDtls.Labor = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Labor"]);
                objDtls.TaxID = Convert.ToInt32(dtInvoiceDetails.Rows[i]["TaxID"]);
                objDtls.Taxper = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Taxper"]);
                objDtls.Amount = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["Amount"]);
                objDtls.StockValue = Convert.ToDecimal(dtInvoiceDetails.Rows[i]["StockValue"]);
                DetailsList.Add(objDtls);
            }


            // The invoice's total weight is spread over the ticked deposits in grid order, each
            // taking as much as it still holds. With 12 to place and deposits holding 10 and 5,
            // the first gives Minus 10 (RemainWt 0), leaving 2, and the second gives Minus 2
            // (RemainWt 3).
            List<BLL.EAInvoiceDepositMap> RecDeposit = new List<EAInvoiceDepositMap>();
            decimal InvWt = Convert.ToDecimal(txtTotalWeight.Text.Trim());
            decimal InvFine = 0;
            for (int i = 0; i < grdDeposit.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grdDeposit.Rows[i].Cells["gcRecChk"].Value))
                {
                    EAInvoiceDepositMap objRecDep = new EAInvoiceDepositMap();
                    objRecDep.InvoiceID = ID;
                    // The grid index is used to read dtDeposit, so this too relies on the grid
                    // rows matching the table order.
                    objRecDep.DepositID = Convert.ToInt32(dtDeposit.Rows[i]["DepositID"]);
                    objRecDep.CompanyID = GV.CompanyID;
                    // Once InvWt reaches 0, any further ticked deposits are still added to the
                    // list, but without a Minus or RemainWt set here.
                    if (InvWt > 0)
                    {
                        if (Convert.ToDecimal(dtDeposit.Rows[i]["RemainWeight"]) > InvWt)
                        {
                            objRecDep.Minus = InvWt;
                            objRecDep.RemainWt = Convert.ToDecimal(dtDeposit.Rows[i]["RemainWeight"]) - InvWt;
                        }
                        else
                        {
                            objRecDep.Minus = Convert.ToDecimal(dtDeposit.Rows[i]["RemainWeight"]);
                            objRecDep.RemainWt = 0;
                        }
                        InvWt = InvWt - objRecDep.Minus;

                    }
                    if (InvFine > 0)
                    {
                        if (Convert.ToDecimal(dtDeposit.Rows[i]["RemainFine"]) > InvFine)
                        {
                            objRecDep.MinusFine = InvFine;
                            objRecDep.RemainFine = Convert.ToDecimal(dtDeposit.Rows[i]["RemainFine"]) - InvFine;
                        }
                        else
                        {
                            objRecDep.MinusFine = Convert.ToDecimal(dtDeposit.Rows[i]["RemainFine"]);
                            objRecDep.RemainFine = 0;
                        }
                        InvFine = InvFine - objRecDep.MinusFine;
                    }
                    RecDeposit.Add(objRecDep);
                }

            }

            // The ledger narration is the type prefix that SetCode set, then the invoice number,
            // then any user narration on a new line. "(Reverse Charge)" is appended directly after
            // that, with no separator.
            string InvNarration = Narration + txtInvoiceNo.Text;
            if (txtNarration.Text.Trim() != "")
            {
                InvNarration = InvNarration + Environment.NewLine + txtNarration.Text.Trim();
            }
            if (chkReverseCharge.Checked)
            {
                InvNarration +="(Reverse Charge)";
            }

            // SaveRecord's return value becomes ID, so after the first save the form holds the
            // stored invoice's key.
            ID = objBOL.SaveRecord(DetailsList, RecDeposit, InvNarration, cmbName.Text.Trim(), cmbAccount.Text.Trim());
        }

        private void GetSalesAcID()
        {
        }

        /// <summary>
        /// Loads invoice ID from a DataSet with three tables: 0 is the header row, 1 the item lines
        /// and 2 the deposits. The grids are bound to the returned tables themselves, so later
        /// edits go into these tables.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();
            BLL.EAInvoice objBOL = new BLL.EAInvoice();
            ds = objBOL.GetInvoiceByID(ID);
            DataTable dtMain = new DataTable();
            dtMain = ds.Tables[0];
            dtInvoiceDetails = ds.Tables[1];
            grdInvoiceDetails.DataSource = dtInvoiceDetails;
            if (dtDeposit.Rows.Count > 0)
            {
                dtDeposit.Clear();
            }
            dtDeposit = ds.Tables[2];
            grdDeposit.DataSource = dtDeposit;
         

            txtInvoiceNo.Text = dtMain.Rows[0]["InvoiceNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMain.Rows[0]["InvoiceDate"]);
            txtInvoiceType.Text = lblFormCaption.Text;
            // The group is set before the account name, and cmbName_Leave is called by hand,
            // because setting SelectedValue in code does not raise the Leave event.
            cmbUnderGroup.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["GroupID"]);
            cmbName.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["AccID"]);
            cmbName_Leave(null, null);
            txtReferenceNo.Text = dtMain.Rows[0]["RefNo"].ToString();
            dtpRefDate.Value = Convert.ToDateTime(dtMain.Rows[0]["RefDate"]);
            rbOnAccount.Checked = true;
            rbReturned.Checked = Convert.ToBoolean(dtMain.Rows[0]["IsRetBalFine"]);
            chkReverseCharge.Checked = Convert.ToBoolean(dtMain.Rows[0]["ReverseCharge"]);
            cmbTax.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["TaxID"]);
            txtTaxPer.Text = dtMain.Rows[0]["TaxPerc"].ToString();
            txtRoundOffAmount.Text = dtMain.Rows[0]["RndOff"].ToString();
            txtNarration.Text = dtMain.Rows[0]["Narration"].ToString();
            cmbMode.Text = dtMain.Rows[0]["Mode"].ToString();
            cmbTransporter.Text = dtMain.Rows[0]["Transporter"].ToString();
            cmbPlaceOfSup.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["PlaceOfSupplyID"]);
            txtVehicleNo.Text = dtMain.Rows[0]["VehicleNo"].ToString();
            txtLRNo.Text = dtMain.Rows[0]["LRNo"].ToString();
            // ByAcType follows the codes written by SaveData. Any other value leaves the payment
            // radio buttons as they were.
            if (Convert.ToInt32(dtMain.Rows[0]["ByAcType"]) == 0)
            {
                rbCash.Checked = true;
            }
            else if (Convert.ToInt32(dtMain.Rows[0]["ByAcType"]) == 1)
            {
                rbBank.Checked = true;
            }
            else if (Convert.ToInt32(dtMain.Rows[0]["ByAcType"]) == 2)
            {
                rbOnAcc.Checked = true;
            }
            cmbAccount.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["ByAcID"]);
            // Totals are recalculated from the loaded lines rather than read from the header row.
            CalculateTotal();
            

            // Editing is switched on, but without the Edit right the loaded invoice cannot be
            // saved.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[Convert.ToInt32(GV.UserAccessRights.Edit)])//not Editable
            {
                btnSave.Enabled = false;
            }
        }

        private void FillComboBoxes()
        {
            DataTable dtMU = EAGM.GetMUList();
            // Each combo is given its own copy of the table.
            ComboUtils.FillComboBox(cmbPer, dtMU.Copy(), true, "MUName", "MUID");

            DataTable dtItem = EAGM.GetItemListByCatIDs(2);
            ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");

            DataTable dtTax = EAGM.GetTaxList();

            DataSet dsLists = new EAInvoice().GetDistinctListForInvoice(GV.CompanyID);
            ComboUtils.FillComboBox(cmbMode, dsLists.Tables[0].Copy(), true, "Mode", "Mode");
            ComboUtils.FillComboBox(cmbTransporter, dsLists.Tables[1].Copy(), true, "Transporter", "Transporter");

            EAAccounts objEAAcc = new EAAccounts();
            DataTable dtParent = EAGM.GetAccountGroupList();

            ComboUtils.FillComboBox(this.cmbUnderGroup, dtParent.Copy(), true, "GrpName", "GrpID");
            ComboUtils.FillComboBox(cmbPlaceOfSup, objEAAcc.GetStateList("Y"), true, "StateName", "StateID");

            ComboUtils.FillComboBox(cmbTax, dtTax.Copy(), true, "TaxName", "TaxID");
           
            // The name list and default group depend on the invoice type: group 34 for job work,
            // sales and sales return, and 33 for every other type. dtName keeps this list for the
            // search combo filled in RefreshCombo.
            if (InvoiceType == (int)GV.InvoiceTypes.JobWork || InvoiceType == (int)GV.InvoiceTypes.Sales || InvoiceType == (int)GV.InvoiceTypes.SalesReturn)
            {
                dtName = EAGM.GetCustomerList("34");
                ComboUtils.FillComboBox(cmbName, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
                cmbUnderGroup.SelectedValue = 34;
            }
            else
            {
                dtName = EAGM.GetCustomerList("33");
                ComboUtils.FillComboBox(cmbName, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
                cmbUnderGroup.SelectedValue = 33;
            }
                RefreshCombo();
        }

        /// <summary>
        /// Resets the search range to the company year and both entry dates to now, then reloads
        /// the search-name combo from dtName and the invoice-number combo with this type's invoices
        /// for the company and year. Because it runs after every save, the invoice date on screen
        /// goes back to today.
        /// </summary>
        private void RefreshCombo()
        {
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;
            dtpRefDate.Value = DateTime.Now;
            dtpDate.Value = DateTime.Now;
            ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");

            BLL.EAInvoice objBOL = new EAInvoice();
            ComboUtils.FillComboBox(cmbInvoiceNoSearch, objBOL.GetInvoiceListByType(this.InvoiceType, GV.CompanyID, GV.CompanyYearID), true, "InvoiceNo", "InvoiceID");
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first failure, showing a message and, for
        /// missing selections, focusing the control: name, at least one item line, job-work
        /// balance, tax, payment account, then DateValidation.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Please  Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbName.Focus();
                return false;
            }

            // Rows.Count - 1 < 0 holds only when the grid has no rows.
            if (grdInvoiceDetails.Rows.Count - 1 < 0)
            {
                MessageBox.Show("Please Add At Least One Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            // The balance checks apply only to JobWork and JWReturn. All three JWCalculationBy
            // modes (1, 0 and 2) test txtBalanceFine against zero and differ only in their message
            // text.
            if (GV.JWCalculationBy == 1)//Fine Only
            {
                if (InvoiceType == (int)GV.InvoiceTypes.JobWork || InvoiceType == (int)GV.InvoiceTypes.JWReturn)
                {
                    if (Convert.ToDecimal(txtBalanceFine.Text.Trim()) < 0)
                    {
                        MessageBox.Show("Deposit Fine Cannot be Less Than Invoice Fine", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            if (GV.JWCalculationBy == 0) //Gross Weight Only
            {
                if (InvoiceType == (int)GV.InvoiceTypes.JobWork || InvoiceType == (int)GV.InvoiceTypes.JWReturn)
                {
                    if (Convert.ToDecimal(txtBalanceFine.Text.Trim()) < 0)
                    {
                        MessageBox.Show("Deposit Weight Cannot be Less Than Invoice Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            if (GV.JWCalculationBy == 2) //Gross Weight and Fine Both
            {
                if (InvoiceType == (int)GV.InvoiceTypes.JobWork || InvoiceType == (int)GV.InvoiceTypes.JWReturn)
                {
                    if (Convert.ToDecimal(txtBalanceFine.Text.Trim()) < 0)
                    {
                        MessageBox.Show("Deposit Fine And Weight Cannot be Less Than Invoice Fine & Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }



            if (cmbTax.SelectedIndex < 0)
            {
                MessageBox.Show("Please  Select Tax From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbTax.Focus();
                return false;
            }

            if (cmbAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please  Select Payment Method (By) From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAccount.Focus();
                return false;
            }
            return (DateValidation());
        }

        private void frmJobWorkInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void frmJobWorkInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Clears the entry panels, refills the lists, sets the default radio choices and sets ID
        /// to 0 so the next save inserts a new invoice.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(this.pnlMain.Controls);
            FormNavigation.ClearControls(this.pnlPaymentRelated.Controls);
            FormNavigation.ClearControls(this.gbReceived.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            rbCash.Checked = true;
            rbReturned.Checked = true;
            rbOnAccount.Checked = true;
            chkReverseCharge.Checked = false;
            txtInvoiceType.Text = lblFormCaption.Text;
            ID = 0;
            SetDataTables();
          
            // When the form is opened to add an invoice for a given account, that group and
            // account are preselected. The Leave handlers are called directly so the name list and
            // account details load in the same way as when the user tabs through.
            if (OnTheFlyAdd)
            {
                cmbUnderGroup.SelectedValue = GroupID;
                cmbUnderGroup_Leave(null, null);
                cmbName.SelectedValue = Convert.ToInt32(AccountID);
                cmbName_Leave(null, null);
                txtReferenceNo.Focus();
            }
            else
            {
                dtpDate.Focus();
            }
            // SetCode runs after the reset, so the proposed invoice number and narration prefix
            // match the current type, company and year.
            SetCode();
            // The Save button is enabled only for users with the Save right.
            if (ButtonUserRights[Convert.ToInt32(GV.UserAccessRights.Save)])//Save Rights
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Proposes the next invoice number and sets the narration prefix. The company's prefix
        /// master row for this invoice type supplies the prefix and starting number; without such a
        /// row, a fixed three-letter prefix per type and a start of 1 are used.
        /// </summary>
        private void SetCode()
        {
            DataTable dt = new DataTable();
            dt = new EAPrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, InvoiceType);

            if (dt.Rows.Count > 0)
            {
                EACommonFunctions objBLL = new EACommonFunctions();
                string prefix = dt.Rows[0]["Prefix"].ToString();
                // The filter limits the number search to this company's invoices in the current
                // year whose numbers begin with the prefix. Apostrophes in the prefix are doubled
                // so they stay inside the quoted SQL literal.
                txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice(prefix, Convert.ToInt32(dt.Rows[0]["FNo"]), "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo," + prefix.Length + " ) = '" + prefix.Replace("'", "''") + "'  and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);

                // Types not listed here keep whatever Narration held before.
                if (InvoiceType == (int)GV.InvoiceTypes.Purchase)
                {
                    Narration = "Purchase Invoice No:";
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.Sales)
                {
                    Narration = "Sales Invoice No:";

                }
                else if (InvoiceType == (int)GV.InvoiceTypes.PurchaseReturn)
                {
                    Narration = "Pur.Ret.No:";
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.JWReturn)
                {
                    Narration = "JW Ret.No:";
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.JobWork)
                {
                    Narration = "JW Invoice No:";
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.SalesReturn)
                {
                    Narration = "Sales Ret.No:";
                }
            }
            else
            {
                EACommonFunctions objBLL = new EACommonFunctions();
                if (InvoiceType == (int)GV.InvoiceTypes.JobWork)
                {
                    Narration = "JW Invoice No:";
                    txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice("SJK", 1, "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo, 3) = 'SJK' and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.Sales)
                {
                    Narration = "Sales Invoice No:";
                    txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice("STX", 1, "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo, 3) = 'STX' and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);

                }
                else if (InvoiceType == (int)GV.InvoiceTypes.PurchaseReturn)
                {
                    Narration = "Pur.Ret.No:";
                    txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice("PRN", 1, "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo, 3) = 'PRN' and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.JWReturn)
                {
                    Narration = "JW Ret.No:";
                    txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice("PJK", 1, "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo, 3) = 'PJK' and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.Purchase)
                {
                    Narration = "Purchase Invoice No:";
                    txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice("PTX", 1, "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo, 3) = 'PTX' and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
                }
                else if (InvoiceType == (int)GV.InvoiceTypes.SalesReturn)
                {
                    Narration = "Sales Ret.No:";
                    txtInvoiceNo.Text = objBLL.SetCodeForVoucherAndInvoice("SRN", 1, "tblEAInvoice", "InvoiceNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAInvoice.InvoiceNo, 3) = 'SRN' and tblEAInvoice.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
                }
            }

        }


        /// <summary>
        /// Only valid data is saved. Any exception from saving or refreshing is shown as a message,
        /// and the cursor is restored either way.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    // Type 2 is Sales in the form's EInvoiceType list and raises the sales change
                    // flag. Every other type raises the purchase flag, and the reminder, cash and
                    // stock flags are always raised.
                    if (InvoiceType == 2)
                        GV.IsChangeSalesForEasy = true;
                    else
                        GV.IsChangePurchaseForEasy = true;
                    GV.IsChangeReminderForEasy = true;
                    GV.IsChangeCashForEasy = true;
                    GV.IsChangeStockForEasy = true;
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                   

                    // A form opened on the fly closes itself after one save. Its flags are cleared
                    // first so it is not treated as on the fly again.
                    if (OnTheFly || OnTheFlyAdd)
                    {
                        OnTheFly = false;
                        OnTheFlyAdd = false;
                        this.Close();
                    }
                    RefreshCombo();
                    RefreshGrid();
                    // After a save the form goes back to view mode for the saved ID, and Add New
                    // stays enabled only with the Save right.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[Convert.ToInt32(GV.UserAccessRights.Save)])//Save Rights
                        btnAddNew.Enabled = false;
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
       
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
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

        /// <summary>
        /// Searches only when DateValidation passes. The results are filtered by the name and
        /// invoice-number text typed in the search combos, the date range, the invoice type, the
        /// company year and the company.
        /// </summary>
        private void RefreshGrid()
        {
            if (DateValidation())
            {
                try
                {
                    
                        DataTable dtSearch = new DataTable();
                    dtSearch = new BLL.EAInvoice().GetInvoiceForSearch(Convert.ToString(cmbNameSearch.Text.Trim()), Convert.ToString(cmbInvoiceNoSearch.Text.Trim()), this.InvoiceType, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.CompanyYearID, GV.CompanyID);
                        grdSearch.DataSource = dtSearch;
                 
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
        }
        /// <summary>
        /// The print column, the delete column and every other column each do something different
        /// for the invoice in the clicked row.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID is left pointing at the clicked invoice, because the print menu
                        // handlers read ID to choose what to print.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcInvoiceID"].Value.ToString());
                        btnPrint_Click(sender, e);
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        // ID points at the clicked invoice only while it is deleted, so a later save
                        // still writes the invoice being edited.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcInvoiceID"].Value.ToString());
                        {
                            // Deletion needs the Delete right and a Yes to the confirmation.
                            // Otherwise nothing changes apart from ID being set back below.
                            if (ButtonUserRights[Convert.ToInt32(GV.UserAccessRights.Delete)])
                            {
                                if (MessageBox.Show("Are You Sure To Delete " + grdSearch.CurrentRow.Cells["gcInvoiceNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    EAInvoice objEAInv = new EAInvoice();
                                    // The lists are refreshed after the delete, so neither the
                                    // grid nor the number combo still shows the deleted invoice.
                                    objEAInv.DeleteInvoiceByID(ID, GV.CompanyYearID );
                                    RefreshGrid();
                                    RefreshCombo();
                                    if (!ButtonUserRights[Convert.ToInt32(GV.UserAccessRights.Edit)])
                                        btnSave.Enabled = false;
                                    if (InvoiceType == 2)
                                        GV.IsChangeSalesForEasy = true;
                                    else
                                        GV.IsChangePurchaseForEasy = true;
                                    GV.IsChangeReminderForEasy = true;
                                    GV.IsChangeCashForEasy = true;
                                    GV.IsChangeStockForEasy = true;
                                }
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Any other column loads the invoice for viewing and editing. Only the
                        // main panel is cleared before FillControls fills it again.
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcInvoiceID"].Value.ToString());
                        FillControls();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[Convert.ToInt32(GV.UserAccessRights.Edit)])//not Editable
                        {
                            btnSave.Enabled = false;
                        }

                        if (InvoiceType == 2)
                            GV.IsChangeSalesForEasy = true;
                        else
                            GV.IsChangePurchaseForEasy = true;
                        GV.IsChangeReminderForEasy = true;
                        GV.IsChangeCashForEasy = true;
                        GV.IsChangeStockForEasy = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }


        }

      
    }
}
