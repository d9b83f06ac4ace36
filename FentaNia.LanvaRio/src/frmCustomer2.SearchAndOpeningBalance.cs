/*
 * Runs the account maintenance screen. The search panel fills grdSearch through RefreshGrid. A
 * double-click on a grid row either prints that account, switches its active flag, or loads it
 * into the edit panel through FillControls. Add New and the edit path share the form fields ID and
 * AccountID, and both rebuild the combos and defaults through FillComboBoxes and SetInitialValues
 * before any loaded values are written, so loaded data wins over defaults. Each opening balance is
 * kept as an unsigned amount plus a side combo whose index 1 marks the negative side, and keyboard
 * shortcuts all route through FunctionToAccessKeys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Drawing;
namespace FentaNia.LanvaRio
{
	public partial class frmCustomer2 : Form
	{
        /// <summary>
        /// Prepares the panel for a new account. It enables editing, ticks the account as active,
        /// and sets AccountID to 0 and then ID to 0, so no earlier account's ID stays on the form.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // When OnTheFly is set, the panel is not cleared, so values a caller has already
                // put into the controls survive. The later FillComboBoxes and SetInitialValues
                // calls still reset the combo defaults.
                if (!OnTheFly)
                {
                    FormNavigation.ClearControls(pnlMain.Controls);
                    FillComboBoxes();
                    SetInitialValues();
                }

                btnItemWiseRate.Enabled = true;

                // EnableEditing runs first, and btnSave is then switched on only when right 0 is
                // granted. FillControls checks right 1 instead, so adding and editing are gated by
                // different rights.
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                chkIsActive.Checked = true;
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
                AccountID = 0;
                SmallPanel();

                cmbSalesmanName.SelectedValue = 0;
                FillComboBoxes();
                SetInitialValues();
                // For on-the-fly adds or edits, a nonzero AccountTypeID fixes the group: for
                // example, 34 selects group 34 and locks the combo. With 0, the combo stays open
                // and takes focus so the user picks the group.
                if (OnTheFlyAdd || IsEdit)
                {
                    if (AccountTypeID == 0)
                    {
                        cmbGroup.Enabled = true;
                        cmbGroup.Focus();
                    }
                    else
                    {
                        cmbGroup.SelectedValue = Convert.ToInt32(AccountTypeID);
                        cmbGroup.Enabled = false;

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

            // These run after the finally block, so even when an exception was shown, focus lands
            // on the group combo and ID is cleared.
            cmbGroup.Focus();
            ID = 0;
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void imgTitle_Click(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Runs the search with the trimmed name and city text, the chosen type, a status byte and
        /// the company, user, branch and year settings from GV. The returned table is bound
        /// directly as the grid's data source.
        /// </summary>
        void RefreshGrid()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FentaNia.BLL.Customer2 c = new FentaNia.BLL.Customer2();
                DataTable dt = new DataTable();
                Int32 CustomerType;
                // When no type is selected, the type filter sent is 0.
                CustomerType = Convert.ToInt32((cmbType.SelectedIndex >= 0) ? cmbType.SelectedValue : 0);
                // The status byte maps from the combo position. Index 0 sends 1, index 1 sends 0,
                // and any other index sends 2; that includes 2, the default from SetInitialValues,
                // and -1 for no selection.
                dt = c.GetCustomerForSearch(cmbNameSearch.Text.Trim(),CustomerType , Convert.ToByte((cmbStatus.SelectedIndex == 0) ? 1 : (cmbStatus.SelectedIndex == 1) ? 0 : 2), GV.CompanyID, GV.UserID, GV.WithMfg, GV.BranchEnabled, GV.ParentCompID, cmbCityForSearch.Text.Trim(),GV.CompanyYearID);
                grdSearch.DataSource = dt;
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

        /// <summary>
        /// Also called after every activate or deactivate to reload the grid. Focus goes back to
        /// the name search box in finally, whether or not the search failed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
                cmbNameSearch.Focus();
            }
        }

        private void txtCreditLimit_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCreditDays_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRateOfInt_TextChanged(object sender, EventArgs e)
        {

        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes the new-record defaults. Callers run it after ClearControls and FillComboBoxes
        /// and, when editing, before FillControls, so loaded values replace these defaults.
        /// </summary>
        void SetInitialValues()
        {
      
            // The user-mapping group is hidden when GV.UserType is above 2. Otherwise it is shown
            // only when GV.UserMappingFromContactMaster is true.
            if (GV.UserType > 2)
            {
                grbUsers.Visible = false;
            }
            else
            {
                grbUsers.Visible = GV.UserMappingFromContactMaster;
            }
            // Index 2 makes RefreshGrid send status 2.
            cmbStatus.SelectedIndex = 2;
            // Index 0 on the three sign combos is the non-negative side. FillControls and
            // CalculateTotalOpening both read index 1 as negative.
            cmbAmtudharjma.SelectedIndex = 0;
            cmbcash.SelectedIndex = 0;
            cmbbank.SelectedIndex = 0;
            cmbCalBase.SelectedIndex = 0;
            cmbParcelRatePer.SelectedIndex = 0;
            cmbPayMode.SelectedIndex = 0;
            cmbRatePerOfInt.SelectedIndex = 0;
            cmbGroup.SelectedValue = 34;// Customer as default
            chkprintclosingbalance.Checked = true;

            // Startup focus
            tabAddress.Focus();
            //
            // Price List
            if (GV.IsPriceList)
            {
                // This method only ever shows the price-list controls. When GV.IsPriceList is
                // false, they keep whatever visibility they already had.
                lblPriceList.Visible = true;
                cmbPriceList.Visible = true;
                btnAddPriceList.Visible = true;
            }
            chkTobebilled.Checked = true;
        }
        /// <summary>
        /// Loads account ID through getCustomerByID and copies table 0, row 0, into the controls.
        /// It then ticks the user and process check lists from tables 3 and 4. Any exception is
        /// rethrown to the caller; the grid double-click handler shows it in a message box.
        /// </summary>
        void FillControls()
        {
            try
            {
               
                // Create a dataset
                DataSet ds = new DataSet();
                // Reads ID, not AccountID; AccountID is copied from ID only at the end of the
                // load.
                ds = new Customer().getCustomerByID(ID, GV.CompanyID, GV.ParentCompID,GV.CompanyYearID);
                //
                DataTable dt = ds.Tables[0];
                btnItemWiseRate.Enabled = true;

               
                // When no row comes back, the controls keep their defaults, but AccountID is still
                // set and the form still enters editing.
                if (dt.Rows.Count > 0)
                {
                    // The group is set first and cmbGroup_Leave is run at once, so its handling of
                    // the group happens before the remaining fields are filled.
                    cmbGroup.SelectedValue = Convert.ToInt32(dt.Rows[0]["CustType"]);
                    cmbGroup_Leave(null, null);
        
                    txtCode.Text = dt.Rows[0]["Code"].ToString();
                    txtName.Text = dt.Rows[0]["CustName"].ToString();
                    txtNickName.Text = dt.Rows[0]["AccountNickName"].ToString();
                    txtContactPerson.Text = dt.Rows[0]["ContPer"].ToString();
                    txtMobile.Text = dt.Rows[0]["Mobile"].ToString();
                    txtEmail.Text = dt.Rows[0]["Email"].ToString();
                    txtPhone.Text = dt.Rows[0]["Phone"].ToString();
                    txtAddress1.Text = dt.Rows[0]["Address1"].ToString();
                    txtAddress2.Text = dt.Rows[0]["Address2"].ToString();
                    txtAddress3.Text = dt.Rows[0]["Address3"].ToString();

                    cmbCity.SelectedValue = dt.Rows[0]["City"].ToString();
                    txtPin.Text = dt.Rows[0]["PinCode"].ToString();
                    txtCode.Text = dt.Rows[0]["Code"].ToString();
                    cmbState.SelectedValue = Convert.ToInt32(dt.Rows[0]["StateID"]);
                    txtRemarks.Text = dt.Rows[0]["ContactRemarks"].ToString();
                    // The flag columns are parsed as text, so "True" or "False" is expected. An
                    // empty or DBNull value makes Convert.ToBoolean throw, which ends the load in
                    // the catch.
                    chkIsActive.Checked = Convert.ToBoolean( dt.Rows[0]["IsActive"].ToString());
                    txtGSTIN.Text = dt.Rows[0]["GSTIN"].ToString();
                    txtPAN.Text = dt.Rows[0]["PANNo"].ToString();
                    cmbTdsType.SelectedValue=Convert.ToInt64(dt.Rows[0]["TDSID"]);
                    cmbTdsAc.SelectedValue = Convert.ToInt64(dt.Rows[0]["TDSAccID"]);
                    txtTdsPercent.Text = dt.Rows[0]["TdsPer"].ToString();
                    txtCreditLimit .Text= dt.Rows[0]["CreditLimit"].ToString();
                    txtCreditDays.Text = dt.Rows[0]["CreditDays"].ToString();
                    txtRateOfInt.Text = dt.Rows[0]["ROI"].ToString();
                    cmbRatePerOfInt.SelectedIndex = Convert.ToString(ds.Tables[0].Rows[0]["ROIPer"]).ToInt();
                    cmbTransporter.SelectedValue = Convert.ToInt64(dt.Rows[0]["TranspoterID"]);
                    txtParcelRate.Text = dt.Rows[0]["ParcelExp"].ToString();
                    // ParcelRatePer and PaymodeID are stored as combo positions, so the item order
                    // in those combos must match the stored numbers.
                    cmbParcelRatePer.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["ParcelRatePer"]);
                    chkTobebilled.Checked = Convert.ToBoolean(dt.Rows[0]["AddToBill"].ToString());
                    cmbPayMode.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PaymodeID"]);
                    decimal OpenAmount = 0, CashAmount = 0, BankAmount = 0;
                    // Stored amounts are signed, and a negative value means the second side. For
                    // example, a Balance of -1500 shows as 1500 with cmbAmtudharjma at index 1,
                    // and a Cash of 200 shows as 200 with cmbcash at index 0.
                    OpenAmount = Convert.ToDecimal(dt.Rows[0]["Balance"]);
                    CashAmount = Convert.ToDecimal(dt.Rows[0]["Cash"]);
                    BankAmount = Convert.ToDecimal(dt.Rows[0]["Bank"]);
                    if (OpenAmount < 0)
                    {
                        txtOpeningAmt.Text = (OpenAmount * -1).ToString();
                        cmbAmtudharjma.SelectedIndex = 1;
                    }
                    else
                    {
                        txtOpeningAmt.Text = OpenAmount.ToString();
                        cmbAmtudharjma.SelectedIndex = 0;
                    }
                    if (CashAmount < 0)
                    {
                        txtOpeningCashAmt.Text = (CashAmount * -1).ToString();
                        cmbcash.SelectedIndex = 1;
                    }
                    else
                    {
                        txtOpeningCashAmt.Text = CashAmount.ToString();
                        cmbcash.SelectedIndex = 0;
                    }
                    if (BankAmount < 0)
                    {
                        txtOpeningBankAmt.Text = (BankAmount * -1).ToString();
                        cmbbank.SelectedIndex = 1;
                    }
                    else
                    {
                        txtOpeningBankAmt.Text = BankAmount.ToString();
                        cmbbank.SelectedIndex = 0;
                    }
                    // With GV.BalancebiFurcation on, the cash and bank parts are netted and pushed
                    // into the opening amount, replacing the Balance shown above. For example,
                    // cash 500 at index 0 and bank 800 at index 1 net to -300, so the opening
                    // amount becomes 300.00 at index 1, and pnlCashBank is hidden.
                    if (GV.BalancebiFurcation)
                    {
                        cmbcash_Leave(null, null);
                        btnOpningsave_Click(null, null);
                    }
                    // TransDate, IsAutoAdd, CalcBase, PrintBal and PriceListID are converted
                    // without a null check, so a DBNull in any of them makes Convert throw and the
                    // load stops.
                    dtpOpeningAmtDate.Value = Convert.ToDateTime(dt.Rows[0]["TransDate"]);
                    chkAddReminderAutomatically.Checked = Convert.ToBoolean(dt.Rows[0]["IsAutoAdd"]);
                    cmbSalesmanName.SelectedValue = Convert.ToInt64(dt.Rows[0]["SalesmanID"]);

                    txtsalesmanComm.Text = dt.Rows[0]["CommPer"].ToString();
                    txtAftersaleAmt.Text = dt.Rows[0]["AfterSalesAmount"].ToString();
                    cmbCalBase.SelectedIndex=Convert.ToInt16(dt.Rows[0]["CalcBase"]);
                    chkprintclosingbalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
                    txtExtra1.Text = dt.Rows[0]["Extra1"].ToString();
                    txtExtra2.Text = dt.Rows[0]["Extra2"].ToString();
                    txtExtra3.Text = dt.Rows[0]["Extra3"].ToString();
                    txtExtra4.Text = dt.Rows[0]["Extra4"].ToString();
                    txtExtra5.Text = dt.Rows[0]["Extra5"].ToString();
                    txtExtra6.Text = dt.Rows[0]["Extra6"].ToString();
                    txtExtra7.Text = dt.Rows[0]["Extra7"].ToString();
                    

                    cmbPriceList.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["PriceListID"]);
                    txtDiscount.Text = dt.Rows[0]["CustDisc"].ToString();
                    txtSaleMargin.Text = dt.Rows[0]["SRMargin"].ToString();
                    // User Mapping
                    DataTable dtUserMapping = ds.Tables[3];

                    // Each mapped user ID is ticked in chkUsers one row at a time.
                    for (int i = 0; i < dtUserMapping.Rows.Count; i++)
                    {
                        ComboUtils.CheckItemsInListBoxByIDs(chkUsers, dtUserMapping.Rows[i]["UserID"].ToString());
                    }
                    // Process Mapping
                    DataTable dtProcessMapping = ds.Tables[4];
                    
                    for (int i = 0; i < dtProcessMapping.Rows.Count; i++)
                    {
                        // Each process ID is passed with a "0," prefix; for example, ProcID 7 is
                        // sent as "0,7".
                        ComboUtils.CheckItemsInListBoxByIDs(chkProcess, "0"+"," + dtProcessMapping.Rows[i]["ProcID"].ToString());
                    }

                }

                // Set whether or not the row was found, so AccountID always follows ID after a
                // load attempt.
                AccountID = ID;

                pnlSearch.Collapse = true;
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Editing an existing account needs right index 1; without it, Save is disabled
                // after EnableEditing.
                if (!ButtonUserRights[1])
                {
                    btnSave.Enabled = false;
                }

                txtName.Focus();
                // The Leave handlers are called directly so that fields derived from the loaded
                // values, such as the salesman's mobile, are refreshed.
                cmbSalesmanName_Leave(null, null);
                cmbTdsType_Leave(null,null);
                SmallPanel();

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Swaps the IsActive true or false value for one of two resource bitmaps at display time
        /// only. The cell's bound value stays as it was, which is what the double-click handler
        /// reads.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {

                if (e.Value != null)
                {
                    // Compared as lower-case text, so both a bool true and the string "True"
                    // match.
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
            // Copies each icon column's tooltip onto every cell in that column as it is formatted.
            if ((grdSearch.Columns[e.ColumnIndex].Name == "gcItemRegister") || (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") || (grdSearch.Columns[e.ColumnIndex].Name == "gcEdit") || (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint"))
            {
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = grdSearch.Columns[e.ColumnIndex].ToolTipText;
            }

        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A double-click on the Print column prints the row, one on the IsActive column switches
        /// the active state after confirmation, and one on any other column loads the row for
        /// editing. Rows whose gcCompanyID is 0 are system default accounts and can be neither
        /// switched nor edited.
        /// </summary>
        private void grdSearch_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header double-clicks have RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID is set before btnPrint_Click runs so that the print works on this
                        // row.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString());
                        btnPrint_Click(sender, e);


                    }
                    // When To Deactivate
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // The cell holds the current state: true leads to the deactivate path and
                        // false to the activate path.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            Int32 CompanyID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCompanyID"].Value.ToString());
                            if (CompanyID == 0)
                            {
                                MessageBox.Show("This System Default Account, You Can't Deactive It.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            }
                            else
                            {
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() + " " + QuestionMark + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    // deactivate
                                    objCommon.ActivateDeactivateRecord(false, "Customer", "CustID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString()));
                                    // After a deactivate, the grid is reloaded and both GV change
                                    // flags are raised, as after an activate.
                                    btnSearch_Click(sender, e);
                                    GV.IsChangeKarigar = true;
                                    GV.IsChangeContact = true;
                                }
                            }
                        }

                        else
                        {

                            Int32 CompanyID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCompanyID"].Value.ToString());
                            if (CompanyID == 0)
                            {
                                MessageBox.Show(" This System Default Account, You Can't Activate It.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            }
                            else
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() + " " + QuestionMark + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    // activate
                                    objCommon.ActivateDeactivateRecord(true, "Customer", "CustID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                    // Both GV change flags are raised, as on the deactivate path.
                                    GV.IsChangeKarigar = true;
                                    GV.IsChangeContact = true;
 
                                }
                            }
                        }
                    }
                    else
                    {
                        // ClearControls runs before the system-default check, so the panel is
                        // emptied even when the update is refused.
                        FormNavigation.ClearControls(pnlMain.Controls);

                        //update
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString());
                        Int32 CompanyID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCompanyID"].Value.ToString());
                        if (CompanyID == 0)
                        {
                            MessageBox.Show("This System Default Account, You Can't Update It.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        }
                        else
                        {


                            FormNavigation.ClearControls(pnlMain.Controls);
                            FillComboBoxes();
                            SetInitialValues();
                            // The grid's name and amount are captured before FillControls.
                            // gcAmount must parse as a decimal, or the handler stops in the catch
                            // before loading.
                            OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                            OpeningOldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcAmount"].Value.ToString());
                            FillControls();
                        
                            // btnContact is shown only when GV.WithCatalogApplication is set.
                            if (GV.WithCatalogApplication)
                            {
                                btnContact.Visible = true;
                                btnContact.Enabled = true;

                            }
                            else {
                                btnContact.Visible = false;

                            }
                        }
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

        private void lblEmail_Click(object sender, EventArgs e)
        {

        }

   

        /// <summary>
        /// Copies the main opening side onto the cash side, then recalculates. The recalculation in
        /// turn rewrites cmbAmtudharjma from the net total. For example, main index 1 with cash 500
        /// and bank 0 gives a cash side of 1, a total of -500, and both total combos at index 1.
        /// </summary>
        private void cmbCrDb_Leave(object sender, EventArgs e)
        {
            cmbAmtudharjma.BackColor = System.Drawing.Color.White;

            cmbcash.SelectedIndex = cmbAmtudharjma.SelectedIndex; 
            CalculateTotalOpening();
        }

        private void cmbCrDb_Enter(object sender, EventArgs e)
        {
            // Pink (255, 192, 192) marks the focused field, and each matching Leave handler sets
            // it back to white. The other Enter and Leave pairs on the form follow the same
            // pattern.
            cmbAmtudharjma.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            txtEmail.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            txtEmail.BackColor = System.Drawing.Color.White;
        }

        private void txtCreditLimit_Enter_1(object sender, EventArgs e)
        {
            txtCreditLimit.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// The text returned by NumChecking.GetFormattedValue replaces what was typed. The same is
        /// done on leaving the other numeric boxes below.
        /// </summary>
        private void txtCreditLimit_Leave_1(object sender, EventArgs e)
        {
            txtCreditLimit.BackColor = System.Drawing.Color.White;
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void txtCreditDays_Leave_1(object sender, EventArgs e)
        {
            txtCreditDays.BackColor = System.Drawing.Color.White;
        }

        private void txtCreditDays_Enter_1(object sender, EventArgs e)
        {
            txtCreditDays.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtRateOfInt_Enter_1(object sender, EventArgs e)
        {
            txtRateOfInt.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtRateOfInt_Leave_1(object sender, EventArgs e)
        {
            txtRateOfInt.BackColor = System.Drawing.Color.White;
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void cmbRatePerOfInt_Leave_1(object sender, EventArgs e)
        {
            cmbRatePerOfInt.BackColor = Color.White;
        }

        private void cmbRatePerOfInt_Enter_1(object sender, EventArgs e)
        {
            cmbRatePerOfInt.BackColor = Color.FromArgb(255, 192, 192);

        }

        /// <summary>
        /// Fills the salesman's mobile by filtering the list from GM.GetCustomerList(18) on the
        /// selected CustID. When nothing matches, the mobile box keeps its old text.
        /// </summary>
        private void cmbSalesmanName_Leave(object sender, EventArgs e)
        {
            cmbSalesmanName.BackColor = Color.White;
            if (cmbSalesmanName.SelectedIndex >= 0)
            {
                DataView dv = new DataView(GM.GetCustomerList(Convert.ToInt32(18)));
                string searchExpression;
                // The filter compares CustID with a quoted number. If SelectedValue is not
                // numeric, Convert.ToInt64 throws.
                searchExpression = "(CustID = '" + Convert.ToInt64(cmbSalesmanName.SelectedValue) + "')";
                dv.RowFilter = searchExpression;

                DataTable dt;
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtSalesmanMob.Text = dt.Rows[0]["Mobile"].ToString();
                }

            }

        }

        private void cmbSalesmanName_Enter(object sender, EventArgs e)
        {
            cmbSalesmanName.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtSalesmanMob_Enter(object sender, EventArgs e)
        {
            txtSalesmanMob.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtSalesmanMob_Leave(object sender, EventArgs e)
        {
            txtSalesmanMob.BackColor = System.Drawing.Color.White;
        }

        private void txtsalesmanComm_Enter(object sender, EventArgs e)
        {
            txtsalesmanComm.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtsalesmanComm_Leave(object sender, EventArgs e)
        {
            txtsalesmanComm.BackColor = System.Drawing.Color.White;
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void txtAftersaleAmt_Leave(object sender, EventArgs e)
        {
            txtAftersaleAmt.BackColor = System.Drawing.Color.White;
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void txtAftersaleAmt_Enter(object sender, EventArgs e)
        {
            txtAftersaleAmt.BackColor = Color.FromArgb(255, 192, 192);
        }

        

        private void cmbCalBase_Leave(object sender, EventArgs e)
        {
            cmbCalBase.BackColor = System.Drawing.Color.White;
        }

        private void cmbCalBase_Enter(object sender, EventArgs e)
        {
            cmbCalBase.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void frmContactMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// While Exit is live, Alt+A adds, Alt+E or Esc closes through imgClose_Click, F3 toggles
        /// the search panel, and Alt+F searches. Otherwise, while Cancel is live, Alt+S saves,
        /// Alt+C cancels, Enter moves to the next control, and Esc closes the cash/bank panel if it
        /// is visible or else cancels.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A && btnAddNew.Enabled == true)
                {
                    btnAddNew.Focus();
                    btnAddNew_Click(sender, e);

                }
                else if (e.Alt && e.KeyCode == Keys.E && btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    cmbNameSearch.Focus();
                    pnlSearch.Collapse = !pnlSearch.Collapse;

                }
                else if (e.Alt && e.KeyCode == Keys.F && this.btnSearch.Enabled == true)
                {

                    btnSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S && btnSave.Enabled == true)
                {
                    btnSave.Focus();
                    btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C && btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // The arguments are forward, tab stops only, nested and wrap, so Enter on the
                    // last control moves to the first.
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (pnlCashBank.Visible == true)
                    {
                        imgParcelCharge_Click_1(sender, e);
                    }
                    else
                    { btnCancel_Click(sender, e); }
                }
            }

        }

        private void frmContactMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void btnExit_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbSalesmanName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void imgClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens frmPriceList modally: in OnTheFly mode for the selected list, or in OnTheFlyAdd
        /// mode when nothing is selected. Afterwards, a positive ID refills the combo and selects
        /// that list; an ID of 0 leaves the combo unchanged.
        /// </summary>
        private void btnAddPriceList_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbPriceList.SelectedIndex >= 0)
                {
                    frmPriceList obj = new frmPriceList();
                    obj.OnTheFly = true;
                    obj.PriceListName = cmbPriceList.Text;
                    obj.ID = Convert.ToInt32(cmbPriceList.SelectedValue);
                    obj.ShowDialog();
                    if (obj.ID > 0)
                    {
                        // The combo is refilled before selecting, so a newly added list is present
                        // when SelectedValue is set.
                        ComboUtils.FillComboBox(cmbPriceList, new PriceList().GetPriceList(1, GV.CompanyID), true, "PriceListName", "PriceListID");
                        cmbPriceList.SelectedValue = Convert.ToInt64(obj.ID);
                    }
                }
                else
                {
                    frmPriceList obj = new frmPriceList();
                    obj.OnTheFlyAdd = true;
                    obj.ShowDialog();
                    if (obj.ID > 0)
                    {
                        ComboUtils.FillComboBox(cmbPriceList, new PriceList().GetPriceList(1, GV.CompanyID), true, "PriceListName", "PriceListID");
                        cmbPriceList.SelectedValue = Convert.ToInt64(obj.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void rbDiscount_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscount.Visible = true;
        }

        private void rbPriceList_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtOpeningCashAmt_TextChanged(object sender, EventArgs e)
        {
        }


   
        private void txtOpeningBankAmt_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Nets the cash and bank parts. A blank box counts as 0, and index 1 on its side combo
        /// negates the amount. The absolute total is shown with two decimals, and its sign goes to
        /// both cmbtotalUdharJama and cmbAmtudharjma. For example, cash 1000 at index 0 and bank
        /// 1500 at index 1 give -500, shown as "500.00" at index 1. A total of 0 gives index 0, and
        /// non-numeric text makes Convert.ToDecimal throw.
        /// </summary>
        void CalculateTotalOpening()
        {
            decimal _TotalAmount = 0;
            decimal CashAmount = 0, BankAmount = 0;
            CashAmount = Convert.ToDecimal((txtOpeningCashAmt.Text.Trim() == "") ? "0.00" : txtOpeningCashAmt.Text.Trim());
            if (cmbcash.SelectedIndex == 1)
            {
                CashAmount = CashAmount * -1;
            }
            BankAmount = Convert.ToDecimal((txtOpeningBankAmt.Text.Trim() == "") ? "0.00" : txtOpeningBankAmt.Text.Trim());
            if (cmbbank.SelectedIndex == 1)
            {
               BankAmount = BankAmount * -1;
            }
            _TotalAmount = BankAmount + CashAmount;

            txtTotal.Text = Math.Abs(_TotalAmount).ToString("0.00");
            if (_TotalAmount < 0)
            {
                cmbtotalUdharJama.SelectedIndex = cmbAmtudharjma.SelectedIndex = 1; 
            }
            else
            {
                cmbtotalUdharJama.SelectedIndex = cmbAmtudharjma.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the net total and its side into the main opening fields, then hides the panel.
        /// txtTotal is only current after CalculateTotalOpening has run, which is why FillControls
        /// calls cmbcash_Leave first.
        /// </summary>
        private void btnOpningsave_Click(object sender, EventArgs e)
        {
            txtOpeningAmt.Text = txtTotal.Text;
            cmbAmtudharjma.SelectedIndex = cmbtotalUdharJama.SelectedIndex;
            pnlCashBank.Visible = false;
        }

        private void imgParcelCharge_Click(object sender, EventArgs e)
        {
            pnlCashBank.Visible = false;
        }

        /// <summary>
        /// Leaving either side combo recalculates at once, so the total always matches the latest
        /// side choice.
        /// </summary>
        private void cmbcash_Leave(object sender, EventArgs e)
        {
            CalculateTotalOpening();
        }

        private void cmbbank_Leave(object sender, EventArgs e)
        {
            CalculateTotalOpening();
        }

    

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void txtDiaRate_Leave(object sender, EventArgs e)
        {
            txtDiaRate.BackColor = System.Drawing.Color.White;
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void txtDiaRate_Enter(object sender, EventArgs e)
        {
            txtDiaRate.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Each hover sets the shortcut hint for its button; the same is done for Save, Exit and
        /// Cancel below.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            ToolTip tooltip = hoverToolTip ?? (hoverToolTip = new ToolTip());
            tooltip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {

            ToolTip tooltip = hoverToolTip ?? (hoverToolTip = new ToolTip());
            tooltip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            ToolTip tooltip = hoverToolTip ?? (hoverToolTip = new ToolTip());
            tooltip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            ToolTip tooltip = hoverToolTip ?? (hoverToolTip = new ToolTip());
            tooltip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// Clicking anywhere on the search panel moves focus to the name search box.
        /// </summary>
        private void pnlSearch_Click(object sender, EventArgs e)
        {
            cmbNameSearch.Focus();
        }

      
    }
}
