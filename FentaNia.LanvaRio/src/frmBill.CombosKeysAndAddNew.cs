/*
 * Loads the bill form's lookup data, checks a bill before saving, routes keyboard shortcuts and
 * prepares the form for a new bill with a generated number. FillComboBoxes reads an empty bill (ID
 * 0) for the detail, certificate-number, prefix and payment tables, then fills each combo box from
 * business-layer lists, mostly with separate copies. The shortcuts treat a visible, enabled Exit
 * button as browse mode and a visible, enabled Cancel button as edit mode. btnAddNew_Click clears
 * and unlocks the panels, resets ID and the e-invoice and e-way bill fields to empty, then calls
 * SetCode, which numbers the bill only while ID is 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Bill = FentaNia.BLL.Bill;
using ItemMaster2 = FentaNia.BLL.ItemMaster2;
using OpeningBalance = FentaNia.BLL.OpeningBalance;
using PrefixMaster = FentaNia.BLL.PrefixMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region Function Declaration

        private void FillComboBoxes()
        {

            // Lets the form handle pending window messages before the run of data loads below
            // starts.
            System.Windows.Forms.Application.DoEvents();
            // Tables are read by position: 1 holds bill details, 2 certificate numbers (shared by
            // dtBarcodes and dtSubDetails as one instance), 3 number prefixes and 4 payments, so
            // GetBillByID must return them in that order.
            DataSet dsBill = new Bill().GetBillByID(0, GV.RoundOffBase, IsRawMaterial, GV.CompanyID);
            //Bill details
            dtDetails = dsBill.Tables[1];
            if (!GV.WithPack)
            {
                int colIndex;
                colIndex = 0;
                // Swaps the columns by saving TotalQty's position, moving TotalQty to Unit's slot,
                // then moving Unit to the saved slot. With TotalQty at 5 and Unit at 8: TotalQty
                // goes to 8, shifting 6–8 down so Unit sits at 7; Unit then goes to 5, shifting
                // the rest up, leaving Unit at 5 and TotalQty at 8.
                colIndex = dtDetails.Columns["TotalQty"].Ordinal;
                dtDetails.Columns["TotalQty"].SetOrdinal(dtDetails.Columns["Unit"].Ordinal);
                dtDetails.Columns["Unit"].SetOrdinal(colIndex);
            }
            grdDetails.DataSource = dtDetails;
            if (!GV.WithPack)
            {
                // Set after binding so the delete column stays last in display order once the data
                // columns are in place.
                grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
            }
            DisplayLastRow(grdDetails);

            //certificate numbers
            dtBarcodes = dtSubDetails = dsBill.Tables[2];

            //No Prefix
            DataTable dtNo = dsBill.Tables[3];
            // Each combo gets its own copy; controls on one form bound to the same table share a
            // currency manager, so a shared table would make their selections move together.
            ComboUtils.FillComboBox(cmbNoPrefix, dtNo.Copy(), true, "NoPrefix", "NoPrefix");

            //Bill payment
            dtPayment = dsBill.Tables[4];
            grdPRDetails.DataSource = dtPayment;

            // Locations are loaded for the current company only.
            ComboUtils.FillComboBox(cmbLocationMain, new OpeningBalance().GetEALocationList(GV.CompanyID), true, "Location", "LocationID");

            //TAX combobox
            dtTax = GM.GetTaxList();
            // dtTax keeps the full tax list for later use, while the combo is bound to a copy.
            ComboUtils.FillComboBox(cmbGSTMain, dtTax.Copy(), true, "TaxName", "TaxID");
            //TCS
            dtTCS = new Bill().GetTCSAccountList().Copy();
            // dtTCS is itself a copy of the TCS account list, and the combo is bound to a second
            // copy.
            ComboUtils.FillComboBox(cmbTCS, dtTCS.Copy(), true, "AccountName", "AccountID");
            //Fill Item master
            dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
            // dtItem keeps the full item list; it is also the source for the item search grid and
            // the multiple item search panel.
            ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbOrderItemName, dtItem.Copy(), true, "ItemName", "ItemID");






            //fill categoty and item combobox
            DataTable dt = new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
            // One category list feeds the category combo, the multiple item search combo and the
            // order combo, each through its own copy.
            ComboUtils.FillComboBox(cmbCategory, dt.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbCategoryMultipleItemSearch, dt.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbOrderCategory, dt.Copy(), true, "CatName", "CatID");

            DataTable dtItemClone = new System.Data.DataTable();
            dtItemClone = dtItem.Copy();
            // The copy is trimmed to the columns grdItemSearch defines before binding, leaving
            // dtItem itself untouched.
            GM.RemoveExtraColumnsFromDataTableByGridView(dtItemClone, grdItemSearch);
            grdItemSearch.DataSource = dtItemClone.Copy();

            //Qty/pack and pack units
            DataTable dt1 = GM.GetMUList(0);
            // One measurement-unit list feeds the qty-per-pack, pack, and per-unit combos.
            ComboUtils.FillComboBox(cmbQtyPerPackUnit, dt1.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPackUnit, dt1.Copy(), true, "MUName", "MUID");

            // Rate units are limited to IDs 0 and 1.
            ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1").Copy(), true, "RateUnit", "RateUnitID");
            ComboUtils.FillComboBox(cmbPerL, dt1.Copy(), true, "MUName", "MUID");

            DataTable dtCust = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            ComboUtils.FillComboBox(cmbTransporterName, GM.GetCustomerListByGroupID("46"), true, "CustName", "CustID");
            // Prepends an "ALL" entry with ID 0 so it is the first item of both account type
            // combos; cmbAccountType is bound to dtCust itself and the search combo to a copy.
            DataRow dr = dtCust.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dtCust.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbAccountType, dtCust, true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbAccTypeSearch, dtCust.Copy(), true, "AcTypeNm", "AcTypeID");

            //Sales Man
            ComboUtils.FillComboBox(cmbSalesManMain, GM.GetCustomerListByGroupID("45"), true, "CustName", "CustID");

            //Cash Account 
            ComboUtils.FillComboBox(cmbCashAccount, GM.GetCustomerListByGroupID(""), true, "CustName", "CustID");

            //Cash Account 
            ComboUtils.FillComboBox(cmbPRAccount, GM.GetCustomerListByGroupID(""), true, "CustName", "CustID");

            //Surplus/Deficit Account
            //13 = Surplus, 27 = Deficit, 12 = Cash Account 
            ComboUtils.FillComboBox(cmbSPAccID, GM.GetCustomerListByGroupID("13,27,12"), true, "CustName", "CustID");

            //Discount/Charges Account 
            //15 = Charges A/c , 16 = Discount A/c
            ComboUtils.FillComboBox(cmbDiscountMain, GM.GetCustomerListByGroupID("15,16"), true, "CustName", "CustID");
            // Kasar uses the same charges and discount groups as the main discount combo.
            ComboUtils.FillComboBox(cmbKasar, GM.GetCustomerListByGroupID("15,16"), true, "CustName", "CustID");

            //Hint List
            ComboUtils.FillComboBox(cmbHintList, new HintText().GetHintTextList(1, GV.CompanyID), true, "HintText", "HintTextID");

            //Order Item search
            ComboUtils.FillComboBox(cmbRemarksL, GM.GetItemListByCatIDs(1, CatIDs, "", -1), true, "ItemName", "ItemID");

            // The size list is split by TypeID into six tables dtm1–dtm6, each feeding its
            // cmbMaster combo. Each split runs only when that type has rows, because
            // CopyToDataTable throws on an empty row set. A type with no rows leaves its field and
            // combo unchanged.
            DataTable dtMaster = new ItemMaster2().GetSizeList(0, GV.CompanyID);
            if (dtMaster.Select("TypeID =1").Length != 0)
            {
                dtm1 = dtMaster.Select("TypeID =1").CopyToDataTable();
                ComboUtils.FillComboBox(cmbMaster1, dtm1.Copy(), true, "FieldText", "FieldID");
            }
            if (dtMaster.Select("TypeID =2").Length != 0)
            {
                dtm2 = dtMaster.Select("TypeID =2").CopyToDataTable();
                ComboUtils.FillComboBox(cmbMaster2, dtm2.Copy(), true, "FieldText", "FieldID");
            }
            if (dtMaster.Select("TypeID =3").Length != 0)
            {
                dtm3 = dtMaster.Select("TypeID =3").CopyToDataTable();
                ComboUtils.FillComboBox(cmbMaster3, dtm3.Copy(), true, "FieldText", "FieldID");
            }
            if (dtMaster.Select("TypeID =4").Length != 0)
            {
                dtm4 = dtMaster.Select("TypeID =4").CopyToDataTable();
                ComboUtils.FillComboBox(cmbMaster4, dtm4.Copy(), true, "FieldText", "FieldID");
            }
            if (dtMaster.Select("TypeID =5").Length != 0)
            {
                dtm5 = dtMaster.Select("TypeID =5").CopyToDataTable();
                ComboUtils.FillComboBox(cmbMaster5, dtm5.Copy(), true, "FieldText", "FieldID");
            }
            if (dtMaster.Select("TypeID =6").Length != 0)
            {
                dtm6 = dtMaster.Select("TypeID =6").CopyToDataTable();
                ComboUtils.FillComboBox(cmbMaster6, dtm6.Copy(), true, "FieldText", "FieldID");
            }

            DataTable dtBank = GM.GetCustomerList(4, 0, "", false, 0);
            // With a single bank, a "Default Bank" entry with CustID 0 is put first. With multiple
            // banks, only the listed bank accounts are offered.
            if (!GV.IsMultipleBanks)
            {
                DataRow Row1;
                Row1 = dtBank.NewRow();
                Row1["CustID"] = "0";
                Row1["CustName"] = "Default Bank";
                dtBank.Rows.InsertAt(Row1, 0);
            }

            ComboUtils.FillComboBox(cmbBank, dtBank.Copy(), true, "CustName", "CustID");
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message and focusing the
        /// control concerned. Otherwise, the result comes from DateValidation. The balance check
        /// can also change the cash and bank fields before returning.
        /// </summary>
        private Boolean ValidateData()
        {
            // A name typed but not picked from the list leaves SelectedIndex at -1 and fails here.
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbName.Focus();
                return false;
            }
            
            //check data gridview doesnt contain zero rows
            if (grdDetails.Rows.Count - 1 < 0)
            {
                // Reached only when the grid has no rows at all, since Count - 1 < 0 holds only
                // for a count of zero.
                MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }

            //FOR Balance Bifurcation
            if (Convert.ToDecimal(txtCashBal.Text.Trim() == "" ? "0" : txtCashBal.Text.Trim()) + Convert.ToDecimal(txtBankBal.Text.Trim() == "" ? "0" : txtBankBal.Text.Trim()) != Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim()))
            {
                // Blank fields count as 0, and non-numeric text makes Convert.ToDecimal throw.
                // When cash plus bank differs from the balance, bifurcation mode rejects the bill.
                // Otherwise the whole balance goes to cash: balance 1000, cash 600 and bank 300
                // give 900, so cash becomes 1000 and bank 0.
                if (GV.BalancebiFurcation)
                {
                    MessageBox.Show("Balance Bifurcation Not Proper", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCashBal.Focus();
                    return false;
                }
                else
                {
                    txtCashBal.Text = txtBalanceAmount.Text.Trim();
                    txtBankBal.Text = "0";
                }
            }
            // Bill type 24 needs a branch transfer number chosen from the list.
            if (BillType == 24 && cmbBTNo.SelectedIndex < 0)
            {
                MessageBox.Show("Plese Select Branch Transfer No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbBTNo.Focus();
                return false;
            }
            // Collects the serial numbers of rows whose gcLabor value is 0 into one text with a
            // trailing comma. Rows 2 and 5 give "2,5,". The user then confirms, and No stops the
            // save.
            bool send = false;
            string srno = "";
            for (int chk = 0; chk < grdDetails.Rows.Count; chk++)
            {
                if (Convert.ToDecimal(grdDetails.Rows[chk].Cells["gcLabor"].Value) == 0)
                {
                    send = true;
                    srno        += grdDetails.Rows[chk].Cells["gcSrNo"].Value +",";
                }
            }
            if (send)
            {
                if (MessageBox.Show("Rate is Zero In Sr No " + srno + " Are you sure you want to Continue?", "Confirm To Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return false;
            }
            // Runs only after every check above has passed.
            return DateValidation();
        }

        private void frmBill_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Mode is decided by the buttons: Exit visible and enabled means browse mode, and Cancel
        /// visible and enabled means edit mode. btnAddNew_Click disables Exit, so after Add New
        /// keys go to the edit branch. When neither button qualifies, keys are ignored.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    // Printing works only for a saved bill (ID above 0) of the listed types. The
                    // print options dialog is modal, and printing follows only if GV.IsReportPrint
                    // is set once it closes.
                    if (ID > 0 && (BillType == 25 || BillType == 22 || BillType == 23 || BillType == 45 || BillType == 21 || BillType == 26 || BillType == 24))
                    {
                        frmDirectPrint varfrmCustomizePrint = new frmDirectPrint();
                        varfrmCustomizePrint.BillType = BillType;
                        varfrmCustomizePrint.ShowDialog();
                        if (GV.IsReportPrint)
                        {
                            DirectPrint_Click(null, null);
                        }
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel either way and always focuses the name search
                    // box.
                    pnlSearch.Collapse = !(pnlSearch.Collapse);
                    cmbNameSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Alt+F opens a collapsed search panel first; in both cases it then runs the
                    // search.
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !(pnlSearch.Collapse);
                        btnSearch_Click(sender, e);
                    }
                    else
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
                    // Alt+Enter adds the current detail row without a separate ValidateDetails
                    // call.
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.R)
                {
                    // Alt+R repeats the last entry: after a valid add, it reselects the item of
                    // the grid's last row. Focus goes to the first visible of gross, pack and
                    // total quantity.
                    if (ValidateDetails())
                    {
                        btnAdd_Click(sender, e);
                        cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.Rows[grdDetails.RowCount - 1].Cells["gcItemNameID"].Value);
                        if (txtGross.Visible)
                        {
                            txtGross.Focus();
                        }
                        else if (txtPack.Visible)
                        {
                            txtPack.Focus();
                        }
                        else if (txtTotalQty.Visible)
                        {
                            txtTotalQty.Focus();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape first hides the item search panels. An open order panel is closed and
                    // the main buttons restored, with SMS and WhatsApp shown by their settings.
                    // Only when no order panel is open does Escape hide the stock grid and cancel
                    // editing.
                    if (pnlSearchItem.Visible)
                    {
                        pnlSearchItem.Visible = false;
                    }
                    if (pnlMultipleItemSearch.Visible)
                    {
                        pnlMultipleItemSearch.Visible = false;
                    }
                    if (pnlOrder.Visible)
                    {
                        pnlOrder.Visible = false;
                        btnAddNew.Visible = btnPrint.Visible = true;
                        btnSendSMS.Visible = GV.SMSService;
                        btnWhatsapp.Visible = GV.WhatsAppInSale;
                        chkPrintClosingBalance.Visible = true;
                    }
                    else
                    {
                        grdItemMultipleStock.Visible = false;
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus forward as Tab does.
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else if (e.Shift && e.KeyCode == Keys.Tab)
                {
                    // Shift+Tab moves backward and keeps stepping past controls whose TabStop is
                    // off. Handled stops the key from being processed further.
                    this.SelectNextControl((Control)sender, false, true, true, true);
                    while (!this.ActiveControl.TabStop)
                    {
                        this.SelectNextControl(this.ActiveControl, false, true, true, true);
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// to open multiple and wise search panel
        /// </summary>
        private void OpenMultipleItemSearch()
        {
            // Each call toggles the panel. Opening it matches the main category selection, rebinds
            // a trimmed copy of dtItem and places the panel at 218 pixels. It then runs the
            // category Leave handler directly and focuses the category combo.
            if (!pnlMultipleItemSearch.Visible)
            {
                cmbCategoryMultipleItemSearch.SelectedIndex = cmbCategory.SelectedIndex;
                dtMultipleItemSearch = dtItem.Copy();
                GM.RemoveExtraColumnsFromDataTableByGridView(dtMultipleItemSearch, grdMultipleItemSearch);
                grdMultipleItemSearch.DataSource = dtMultipleItemSearch.Copy();
                pnlMultipleItemSearch.Top = 218;
                pnlMultipleItemSearch.Visible = true;
                cmbCategoryMultipleItemSearch_Leave(null, null);
                cmbCategoryMultipleItemSearch.Focus();
            }
            else
            {
                pnlMultipleItemSearch.Visible = false;
            }
        }
        #endregion

        private void frmBill_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Resets the form for a new bill in order: clear panels, enable editing by user rights,
        /// hide panels, set initial values, pick focus, and preselect the customer when adding on
        /// the fly. ID and the e-invoice and e-way bill fields are then cleared before numbering.
        /// Any exception is shown as a message, and the cursor is restored in finally.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                this.pnlSave.Visible = false;
                //to clear all controls on this form
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormNavigation.ClearControls(pnlPaidReceived.Controls);
                FormNavigation.ClearControls(pnlPaidReceivedSilver.Controls);
                FormNavigation.ClearControls(pnlDetail.Controls);

                //to enable all disables on this form                            
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                //to collapse all panels on this form
                HideAllPanel();
                btnWhatsapp.Enabled = false;

                //sets initial value of controls
                SetInitialValues();
                grdItemMultipleStock.Visible = false;
                //for barcode or lab print                
                IsMakeBarcode = true;
                //on the fly add
                if (OntheFlyAdd)
                {
                    if (GV.FocusOnDate)
                    {
                        dtpDate.Focus();
                    }
                    else
                    {
                        cmbName.Focus();
                    }
                    // An on-the-fly add comes with its account type (if non-zero) and customer.
                    // Their Leave handlers are called directly so the dependent fields load as if
                    // the user had left each combo.
                    if (CustTypeID != 0)
                    {
                        cmbAccountType.SelectedValue = CustTypeID;
                        cmbAccountType_Leave(null, null);
                    }
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                }
                else if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else
                {
                    cmbName.Focus();
                }
                // Must be cleared before SetCode, which numbers the bill only while ID is 0.
                ID = 0;
                IsGenerateEInvoiceIRN = false;
                IsGenerateEWayBill = false;
                IRNNo = "";
                SignedQR = "";
                IRNResponce = "";

                EWayBillNo = "";
                EWayBillDate = "";
                EWayBillValidUpto = "";
                EWayBillAlert = "";
                EWayBillResponce = "";
                pnlDetail.Enabled = true;
                tbAccDetails.Enabled = true;
                pnlPaidReceived.Enabled = true;
                pnlPaidReceivedSilver.Enabled = true;
                btnOrder.Enabled = true;
                cmbAccountType.Enabled = true;
                grdDetails.Enabled = true;
                btnAddCustomer.Enabled = true;
                txtCreditDays.Enabled = true;
                //generates code for new record
                SetCode();
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                // Save is enabled only when the first user right allows it.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }

                // Disabling Exit switches the keyboard shortcuts to the edit-mode branch.
                btnExit.Enabled = false;
                btnAdd.Enabled = true;
                cmbName.Enabled = true;
                dtpDate.Enabled = true;
                dtpRefDate.Enabled = true;
                this.btnAddMulLab.Left = txtRate.Left;
                // Setting these flags can lock the unit combos or unlock the total quantity field,
                // overriding the general enabling above.
                if (GV.DoNotChangeQtyAndPackUnitInBill)
                {
                    cmbQtyPerPackUnit.Enabled = cmbPackUnit.Enabled = false;
                }
                if (GV.DetailsQtyEditableInBill)
                {
                    txtTotalQty.Enabled = true;
                    txtTotalQty.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void SetCode()
        {
            // Leaves txtNo unchanged for a saved bill (ID above 0).
            if (ID == 0)
            {
                //generate code for primary key    
                FentaNia.BLL.CommonFunctions CommonFunctions = new FentaNia.BLL.CommonFunctions();
                // With an invoice type, the number comes from the company's first prefix row and
                // its FNo value. The next number is limited to bills of this company and company
                // year whose BillNo starts with that prefix. A prefix "INV" gives
                // Left(Bill.BillNo,3) = 'INV'. When no prefix row exists, txtNo is not changed.
                if (InvoiceType > 0)
                {
                    DataTable dtPrefix = new DataTable();
                    dtPrefix = new PrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, InvoiceType);
                    if (dtPrefix.Rows.Count > 0)
                    {
                        string Prefix = dtPrefix.Rows[0]["Prefix"].ToString();
                        // Single quotes in the prefix are doubled so it stays a valid literal
                        // inside the filter text.
                        txtNo.Text = CommonFunctions.SetCodeForVoucherAndInvoice(Prefix, Convert.ToInt32(dtPrefix.Rows[0]["FNo"]), "Bill", "BillNo", " CompID=" + GV.CompanyID + " AND Left(Bill.BillNo," + Prefix.Length + " ) = '" + Prefix.Replace("'", "''") + "'  and Bill.CompYearID=" + GV.CompanyYearID, GV.PrefixLength);
                    }
                }
                else
                {
                    string PrefixSql = "";
                    // With prefixes in bill numbers and a non-blank prefix, numbering is limited
                    // to that prefix, upper-cased with quotes doubled. Prefix "a'b" adds " AND
                    // NoPrefix='A''B'".
                    if (GV.PrefixInBillNo)
                    {
                        if (cmbNoPrefix.Text.Trim() != "")
                            PrefixSql = " AND NoPrefix='" + cmbNoPrefix.Text.ToUpper().Trim().Replace("'", "''") + "'";
                    }
                    // The next number is taken among active bills of this bill type, company and
                    // invoice type. Client-wise numbering also limits it to the current customer.
                    if (GV.BillNoClientWise)
                        txtNo.Text = CommonFunctions.SelectMaxCode("BillID", "Bill", "BillNo", "BillType=" + BillType + " AND IsActive=1 AND CustID=" + CustID + " " + PrefixSql + " AND CompID=" + GV.CompanyID + " AND InvoiceType=" + InvoiceType).ToString();
                    else
                        txtNo.Text = CommonFunctions.SelectMaxCode("BillID", "Bill", "BillNo", "BillType=" + BillType + " AND IsActive=1 " + PrefixSql + " AND CompID=" + GV.CompanyID + " AND InvoiceType=" + InvoiceType).ToString();

                }
            }
        }
    }
}
