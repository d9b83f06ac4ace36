/*
 * Runs one account master screen for distributors, dealers, customers, suppliers and ledgers,
 * chosen by AccFlag before the form loads. The load handler sets the caption, user rights and
 * visible controls for that type, fills the lookup combos, and may then start a new record or load
 * AccID for editing. Saving goes ValidateData, then SaveData, which builds the account plus its
 * contact from SaveContacts, and then refreshes the search lists and grid. AccID, AddEdit and
 * IsSystem are shared across these steps. The combos must be filled before FillControls runs, so
 * that stored IDs can match through SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FentaNia.BLL;

using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmEAAccounts : Form
    {
        #region ----------Fields------------
        /// <summary>
        /// Four permission flags copied from the user's page rights and passed to
        /// FormNavigation.EnableEditing. Index 0 gates adding, index 1 gates saving an edit and
        /// activating, and index 2 gates deactivating.
        /// </summary>
        private Boolean[] ButtonUserRights = new Boolean[4];
        /// <summary>
        /// True only while a new record is being entered (set last in btnAddNew_Click). Cancel,
        /// save and every load-for-edit path reset it to false. It is passed to SaveRecord and to
        /// the duplicate checks to tell an insert from an update.
        /// </summary>
        private Boolean AddEdit = false;
        
        private DataTable dtAccList = new DataTable();
        /// <summary>
        /// ID of the record on screen; btnAddNew_Click sets it to 0. After a save it is replaced by
        /// the value SaveRecord returns, so a new record's ID is known afterwards.
        /// </summary>
        public Int32 AccID;
        /// <summary>
        /// Set by FillControls when the loaded record's CompanyID is "0". SaveData reads it once
        /// and then clears it, and while it is true the contact fields are not collected.
        /// </summary>
        private Boolean IsSystem = false;
        /// <summary>
        /// Set by the caller to open the form directly on AccID's record. Save or Cancel then close
        /// the form instead of returning to the search view.
        /// </summary>
        public Boolean OnTheFlyUP = false;
        /// <summary>
        /// Any value outside 1 to 5 matches no branch in the load handler, SetCode or
        /// SetUnderGroupContolByAccFlag, so page-2 rights apply and no account code is generated.
        /// </summary>
        public Int32 AccFlag = 0;//AccFlag = 1 For Distributor//AccFlag = 2 Dealer//AccFlag = 3 For Customer//AccFlag = 4 For Supplier//AccFlag = 5 For Ledger
        /// <summary>
        /// TDS rows with a "Not Applicable" row inserted at index 0 by FillComboBoxes. cmbTDS is
        /// bound to a copy, so this table stays available for the lookups in cmbTDS_Leave.
        /// </summary>
        private DataTable dtTDS;
        /// <summary>
        /// Set by the caller to open the form straight into add mode. After a successful save, the
        /// new ID is handed back through OTFID and the form closes.
        /// </summary>
        public Boolean OnTheFly = false;
        /// <summary>
        /// Written only after a save in either on-the-fly mode, so the caller can read the saved
        /// account's ID after the form closes. Cancel leaves it unchanged.
        /// </summary>
        public Int32 OTFID;
        /// <summary>
        /// Page number passed to GetAccountForSearch; nothing here assigns it, so searches use its
        /// default of 0.
        /// </summary>
        private Int32 PageNo;
        /// <summary>
        /// Text used as the opening fine whenever the fine box or the stored value is empty, both
        /// on save and on load.
        /// </summary>
        public String WtDecimal="0";
        /// <summary>
        /// Set only by the ID constructor so that the load handler opens that record for editing.
        /// </summary>
        private Boolean EditOnLoad = false;
        /// <summary>
        /// One tooltip instance shared by all the button hover handlers.
        /// </summary>
        private ToolTip toolTipButtons = new ToolTip();
        #endregion

        #region -------Constructor---------------
        /// <summary>
        /// This method creates object of Account Master
        /// </summary>
        public frmEAAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This methid creates Edit object of the given id
        /// </summary>
        /// <param name="AccountID">Account ID</param>
        public frmEAAccounts(Int32 AccountID)
        {
            InitializeComponent();
            AccID=AccountID;
            // Only the fields are cleared here; the record itself is read in the load handler,
            // after FillComboBoxes has bound the lists that its IDs must match.
            FormNavigation.ClearControls(pnlMain.Controls);
            EditOnLoad = true;
            AddEdit = false;
        }
        #endregion

        #region ---------Events------------
        private void frmEAAccountsMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Wait cursor for the whole load; the finally block restores the arrow even when
                // an exception is shown.
                Cursor = Cursors.WaitCursor;
                // Applies the generic caption and page-2 rights first. Each AccFlag branch below
                // repeats this with its own caption and rights page: 2 for types 1 to 3, 3 for
                // suppliers, 4 for ledgers.
                FormBgSettings.SetBg(this, "Account Master", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 2));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                
                if(AccFlag == 1) //for Distributor
                {
                    FormBgSettings.SetBg(this, " Distributor" , EAUserMgmt.GetUserRightsforPage(GV.UserRights,2));
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                    lblNameSearch.Text = "DISTRIBUTOR NAME";
                }
                else if (AccFlag == 2) //for Dealer
                {
                    FormBgSettings.SetBg(this, "Dealer" , EAUserMgmt.GetUserRightsforPage(GV.UserRights,2));
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                }
                else if (AccFlag == 3) //for Customer
                {
                    FormBgSettings.SetBg(this, "Customer" , EAUserMgmt.GetUserRightsforPage(GV.UserRights,2));
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                    lblNameSearch.Text = "CUSTOMER NAME";
                }
                else if (AccFlag == 4) //for Supplier
                {
                    FormBgSettings.SetBg(this, "Supplier" , EAUserMgmt.GetUserRightsforPage(GV.UserRights,3));
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 3)));
                    lblNameSearch.Text = "Supplier Name";
                    // The TDS controls are hidden in the designer; only suppliers show them.
                    cmbTDS.Visible=cmbTDSAcount.Visible=txtTDSPer.Visible=label2.Visible=label9.Visible=label5.Visible = true;
                }
                else if (AccFlag == 5) //for Ledger
                {
                    FormBgSettings.SetBg(this, "Account Ledger" , EAUserMgmt.GetUserRightsforPage(GV.UserRights,4));
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 4)));
                    // Ledgers lose the statutory tab and the state column. ValidateData also skips
                    // the state check for AccFlag 5, so ledgers need no address state.
                    tabDetails.TabPages.Remove(this.tpStatutoryDetails);
                    grdSearch.Columns["gcStateName"].Visible = false;
                    lblNameSearch.Text = "ACCOUNT NAME";
                }
                // Must run before the FillControls calls below; otherwise the SelectedValue
                // assignments there have no items to match.
                FillComboBoxes();
                // Starts in view mode; FunctionToAccessKeys decides which shortcuts apply by
                // checking which of Exit or Cancel is usable.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                btnAddNew.Focus();
                if (OnTheFly == true)
                {
                    // On-the-fly add reuses the Add New handler, so the code, defaults and AddEdit
                    // are set exactly as a button click would set them.
                    btnAddNew_Click(sender, e);
                }
                if (OnTheFlyUP == true)
                {
                    // Loads AccID for editing with the search panel collapsed. Save stays disabled
                    // unless right [1] is granted, and AddEdit false makes the save an update.
                    FillControls();
                    pnlSearch.Collapse = true;
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (ButtonUserRights[1] == false) btnSave.Enabled = false;
                    AddEdit = false;
                }
                if (EditOnLoad == true)
                {
                    // Same edit setup as the on-the-fly update path, except the search panel keeps
                    // its current state.
                    FillControls();
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (ButtonUserRights[1] == false) btnSave.Enabled = false;
                    AddEdit = false;
                }
                // Lets frmEAAccounts_KeyDown see keys before the focused control; pnlSearch_Enter
                // and pnlSearch_Leave toggle this.
                KeyPreview = true;
            }
            catch (Exception ex)
            {
                // Any failure during load, such as FillControls finding no row for AccID, is only
                // reported; the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns to view mode without saving. In either on-the-fly mode the form closes
            // instead, and OTFID is not written on this path.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            if (OnTheFly == true || OnTheFlyUP == true)
            {
                OnTheFly = false;
                OnTheFlyUP = false;
                imgClose_Click(sender, e);
                return;
            }
            this.btnAddNew.Focus();
        }

        /// <summary>
        /// This method enables or disables the buttons depending on their value taking it from
        /// string returned by the Role rights Bll
        /// </summary>
        /// <param name="buttonEnable"></param>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            // Copies into the existing array rather than replacing it, so ButtonUserRights keeps
            // its four slots and any slot past the end of buttonEnable keeps its earlier value.
            for (Int32 i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

       
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // gcIsActive is bound to IsActive. Text equal to "true" in any case shows
            // GM.ActiveIcon, any other non-null value shows GM.InactiveIcon, and null is left
            // untouched.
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
            else if (grdSearch.Columns[e.ColumnIndex].Name == "gcInvoice")
            {
                // The print image columns only get hover text here; their cell images come from
                // the designer.
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Invoice Summary";
            }
            else if (grdSearch.Columns[e.ColumnIndex].Name == "gcEstimate")
            {
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Estimate Summary";
            }
            else if (grdSearch.Columns[e.ColumnIndex].Name == "gcRepairEstimate")
            {
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Repair Estimate Summary";
            }
            else if (grdSearch.Columns[e.ColumnIndex].Name == "gcAccount")
            {
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Account Summary";
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only when the combo already has text, so clearing the box does
            // not trigger a search of the list.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender,e);
        }

        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            // Text that does not match a list item is rejected: a message is shown and focus
            // returns to the combo. Empty text is allowed.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Marking of mandatory fields is redrawn on every paint of the main panel by
            // FormBgSettings.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13) //If enter key not pressed
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }
        #endregion

        #region -------Functions----------
        /// <summary>
        /// This method saves the account from the data fields
        /// </summary>
        private void SaveData()
        {
            EAAccounts oAccounts = new EAAccounts();
            oAccounts.AccountID = AccID;
            oAccounts.AccountType = Convert.ToByte(AccFlag);
            oAccounts.AccountNo = txtNo.Text.Trim();
            oAccounts.AccountName = txtName.Text.Trim();
            oAccounts.AccountNickname = txtNickname.Text.Trim();
            oAccounts.DistributorID = 0;
            oAccounts.DealerID = 0;
            oAccounts.VATNo = txtGSTIN.Text.Trim();
            oAccounts.CSTNo = "-";
            oAccounts.PANNo = txtPANNo.Text.Trim();
            // Nothing selected stores group 0; otherwise the group ID bound as the combo's value
            // member.
            oAccounts.GroupID = Convert.ToInt32(cmbUnderGroup.SelectedIndex < 0 ? 0 : cmbUnderGroup.SelectedValue);
            // Stores the list position, not an ID: 0 None, 1 CGST, 2 SGST/UGST, 3 IGST.
            // cmbUnderGroup_SelectedIndexChanged resets it to 0 for any group other than 14.
            oAccounts.TaxTypeID = cmbTaxType.SelectedIndex;
            oAccounts.TDSID = Convert.ToInt32(cmbTDS.SelectedIndex < 0 ? 0 : cmbTDS.SelectedValue);
            // An empty rate box is saved as 0.
            oAccounts.TDSPer = Convert.ToDecimal(txtTDSPer.Text.Trim() == "" ? "0" : txtTDSPer.Text.Trim());
            oAccounts.TDSAccID = Convert.ToInt32(cmbTDSAcount.SelectedIndex < 0 ? 0 : cmbTDSAcount.SelectedValue);
            // The box holds a magnitude and the Cr/Db combo holds the sign. For example, "1500.00"
            // with Db (index 1) is saved as -1500.00, the same amount with Cr as 1500.00, and an
            // empty box as 0.00. FillControls splits the value back apart.
            oAccounts.OpeningBalance = Convert.ToDecimal(txtOpeningBalanceCash.Text == "" ? "0.00" : (cmbCreditDebitCash.SelectedIndex == 1 ? (-1 * Convert.ToDecimal(txtOpeningBalanceCash.Text.Trim())).ToString() : txtOpeningBalanceCash.Text.Trim()));
            // Same sign rule as the cash balance, but an empty box falls back to WtDecimal instead
            // of 0.00.
            oAccounts.OpeningFine = Convert.ToDecimal(txtOpeningFine.Text == "" ? WtDecimal : (cmbCreditDebitFine.SelectedIndex == 1 ? (-1 * Convert.ToDecimal(txtOpeningFine.Text.Trim())).ToString() : txtOpeningFine.Text.Trim()));
            oAccounts.OpeningDate = Convert.ToDateTime(dtpOpeningDate.Value);
            oAccounts.IsActive = chkIsActive.Checked;
            oAccounts.CompanyID = GV.CompanyID;
            oAccounts.IsSystem = IsSystem;
            // Cleared right after use so the flag from a loaded system record cannot leak into a
            // later save.
            IsSystem = false;
            oAccounts.Remarks = txtRemarks.Text.Trim();
            EAContacts oContact = new EAContacts();

            // System accounts are saved with an empty EAContacts object instead of the address
            // fields on screen.
            if (oAccounts.IsSystem==false)
            {
                oContact = SaveContacts();
            }

            // AddEdit decides insert or update. The returned ID replaces AccID, which
            // btnSave_Click then copies to OTFID in on-the-fly modes.
            AccID = oAccounts.SaveRecord(oAccounts, oContact, AddEdit, GV.CompanyYearID);
        }

        private EAContacts SaveContacts()
        {
            EAContacts oContact = new EAContacts();
            // Uses the current AccID, which is 0 for a new account, because the contact is built
            // before SaveRecord returns the real ID.
            oContact.AccountID = AccID;
            oContact.Address = txtAddress.Text.Trim();
            // City is stored as free text because cmbCity allows typing values that are not in its
            // list.
            oContact.City = cmbCity.Text.Trim();
            oContact.Zip = txtZip.Text.Trim();
            // An unselected state or country is stored as ID 0.
            oContact.State = Convert.ToInt32(cmbState.SelectedIndex < 0 ? 0 : cmbState.SelectedValue);
            oContact.Country = Convert.ToInt32(cmbCountry.SelectedIndex < 0 ? 0 : cmbCountry.SelectedValue);
            oContact.Phone = txtPhone.Text.Trim();
            // Fields with no control on this form are filled with "-".
            oContact.AlternatePhone = "-";
            oContact.Mobile = txtMobile.Text.Trim();
            oContact.Email = txtEmail.Text.Trim();
            oContact.Tal = "-";
            oContact.Dis = "-";
            oContact.Fax = txtFax.Text.Trim();
            oContact.ContactPerson = txtContactPerson.Text.Trim();
            return oContact;
        }
      
        private void FillControls()
        {
            EAAccounts oAccounts = new EAAccounts();
            // Reads only the first row. If the query returns no rows, Rows[0] throws and the
            // calling handler's catch shows the message.
            DataTable dtAccountRecord = oAccounts.GetAccountByID(AccID, GV.CompanyYearID, GV.CompanyID);
            txtNo.Text = dtAccountRecord.Rows[0]["AccountNo"].ToString();
            txtName.Text = dtAccountRecord.Rows[0]["AccountName"].ToString();
            txtNickname.Text = dtAccountRecord.Rows[0]["AccountNickname"].ToString();
            txtAddress.Text = dtAccountRecord.Rows[0]["Address"].ToString();
            cmbCity.Text = dtAccountRecord.Rows[0]["City"].ToString();
            txtZip.Text = dtAccountRecord.Rows[0]["Zip"].ToString();
            txtFax.Text = dtAccountRecord.Rows[0]["Fax"].ToString();
            txtContactPerson.Text = dtAccountRecord.Rows[0]["ContactPerson"].ToString();
            txtRemarks.Text = dtAccountRecord.Rows[0]["Remarks"].ToString();
            chkIsActive.Checked = Convert.ToBoolean(dtAccountRecord.Rows[0]["IsActive"]);
            // A blank StateID or CountryID selects ID 0, which matches no item unless the bound
            // list holds an ID 0.
            cmbState.SelectedValue =Convert.ToInt32(dtAccountRecord.Rows[0]["StateID"].ToString()==""?0:dtAccountRecord.Rows[0]["StateID"]);
            cmbCountry.SelectedValue = Convert.ToInt32(dtAccountRecord.Rows[0]["CountryID"].ToString() == "" ? 0 : dtAccountRecord.Rows[0]["CountryID"]);
            txtPhone.Text = dtAccountRecord.Rows[0]["Phone"].ToString();
            txtMobile.Text = dtAccountRecord.Rows[0]["Mobile"].ToString();
            txtEmail.Text = dtAccountRecord.Rows[0]["Email"].ToString();
            txtGSTIN.Text = dtAccountRecord.Rows[0]["VATNo"].ToString();
            txtPANNo.Text = dtAccountRecord.Rows[0]["PANNo"].ToString();
            cmbTDS.SelectedValue = Convert.ToInt64(dtAccountRecord.Rows[0]["TDSID"]);
            txtTDSPer.Text = dtAccountRecord.Rows[0]["TDSPer"].ToString();
            cmbTDSAcount.SelectedValue = Convert.ToInt32(dtAccountRecord.Rows[0]["TDSAccID"]);
            cmbUnderGroup.SelectedValue = Convert.ToInt32(dtAccountRecord.Rows[0]["GroupID"].ToString() == "" ? "0" : dtAccountRecord.Rows[0]["GroupID"]);
            cmbTaxType.SelectedIndex = Convert.ToInt32(dtAccountRecord.Rows[0]["TaxTypeID"].ToString() == "" ? "0" : dtAccountRecord.Rows[0]["TaxTypeID"]);
            
            // Shows only the magnitude; for example, a stored -1500 is shown as "1500" with Db
            // selected below. A blank value shows "0.00".
            txtOpeningBalanceCash.Text = dtAccountRecord.Rows[0]["OpeningBalance"].ToString() == "" ? "0.00" : (Convert.ToDecimal(dtAccountRecord.Rows[0]["OpeningBalance"]) < 0 ? (-1 * Convert.ToDecimal(dtAccountRecord.Rows[0]["OpeningBalance"])).ToString() : dtAccountRecord.Rows[0]["OpeningBalance"].ToString());
            if (dtAccountRecord.Rows[0]["OpeningBalance"] != DBNull.Value && Convert.ToDecimal(dtAccountRecord.Rows[0]["OpeningBalance"]) < 0) cmbCreditDebitCash.SelectedIndex = 1;
            else cmbCreditDebitCash.SelectedIndex = 0;

            // The opening date is copied only when an opening balance exists; otherwise the picker
            // keeps whatever date it already had.
            if (dtAccountRecord.Rows[0]["OpeningBalance"] != DBNull.Value) dtpOpeningDate.Value = Convert.ToDateTime(dtAccountRecord.Rows[0]["OpeningDate"]);

            // Same magnitude and sign split as the cash balance, with WtDecimal shown when the
            // stored fine is blank.
            txtOpeningFine.Text = dtAccountRecord.Rows[0]["OpeningFine"].ToString() == "" ? WtDecimal : (Convert.ToDecimal(dtAccountRecord.Rows[0]["OpeningFine"]) < 0 ? (-1 * Convert.ToDecimal(dtAccountRecord.Rows[0]["OpeningFine"])).ToString() : dtAccountRecord.Rows[0]["OpeningFine"].ToString());
            if (dtAccountRecord.Rows[0]["OpeningFine"] != DBNull.Value && Convert.ToDecimal(dtAccountRecord.Rows[0]["OpeningFine"]) < 0) cmbCreditDebitFine.SelectedIndex = 1;
            else cmbCreditDebitFine.SelectedIndex = 0;

            // A CompanyID of "0" marks the account as a system record, which makes SaveData skip
            // the contact fields.
            if (dtAccountRecord.Rows[0]["CompanyID"].ToString() == "0") IsSystem = true;
            else IsSystem = false;
            // Selects the fixed group for the account type and locks the combo; the next line
            // unlocks it again while a record is being edited.
            SetUnderGroupContolByAccFlag();
            cmbUnderGroup.Enabled = true;
        }

        /// <summary>
        /// This method fills the combobox
        /// </summary>       
        private void FillComboBoxes()
        {
            EAAccounts lst = new EAAccounts();
            // State and country are bound with their IDs as values, which FillControls and
            // SaveContacts rely on. City has no value member, so only its text is used.
            ComboUtils.FillComboBox(cmbCountry, lst.GetCountryList(1), true, "CountryName", "CountryID");
            ComboUtils.FillComboBox(cmbState, lst.GetStateList("Y"), true, "StateName", "StateID");
            ComboUtils.FillComboBox(cmbCity, lst.GetCityList(GV.CompanyID), true, "City", "");
            DataTable dtAccGroup = EAGM.GetAccountGroupList();
            // Bound to a copy of the group table, so the combo owns its own rows.
            ComboUtils.FillComboBox(cmbUnderGroup, dtAccGroup.Copy(), true, "GrpName", "GrpID");

            dtTDS = lst.GetTDSList(GV.CompanyID);
            // Adds a "Not Applicable" row with ID 0, rate 0 and account 0 at index 0, so the first
            // list entry maps to the same TDSID 0 that SaveData stores when nothing is selected.
            DataRow dr = dtTDS.NewRow();
            dr["TDSID"] = "0";
            dr["TDSName"] = "Not Applicable";
            dr["TDSPer"] = "0";
            dr["TDSAcID"] = "0";
            dtTDS.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbTDS, dtTDS.Copy(), true, "TDSName", "TDSID");
            DataTable dtTaxA = EAGM.GetCustomerList("14"); // Tax Accounts
            ComboUtils.FillComboBox(cmbTDSAcount, dtTaxA.Copy(), true, "AccountName", "AccountID");

            // Also resets the opening date to the financial year start; btnAddNew_Click overrides
            // this afterwards.
            RefreshCombo();
        }
        
        private void RefreshCombo()
        {
            
            // Default opening date for a record that has no stored balance.
            dtpOpeningDate.Value = GV.CompanyYearStartDate.Date;
            EAAccounts oAccounts = new EAAccounts();
            DataSet ds = oAccounts.GetContactDetailList(); // For Search Combobox
            // Only accounts of the current AccFlag and company fill the name search list.
            ComboUtils.FillComboBox(cmbAccNameSearch, oAccounts.GetAccountList(2, AccFlag, GV.CompanyID), true, "AccountName", "AccountID");
            // Table 0 of the contact detail set supplies cities and table 1 supplies mobile
            // numbers. Both are bound as text-only lists.
            ComboUtils.FillComboBox(cmbCitySearch, ds.Tables[0], true, "City", "");
            ComboUtils.FillComboBox(cmbMobileNoSearch, ds.Tables[1], true, "Mobile", "");
        }

        /// <summary>
        /// This method validates the data entered in the fields to save in the Account Master
        /// </summary>
        /// <returns>True if data is valid</returns>
        private bool ValidateData()
        {
            // Checks run in order; the first failure shows a message, focuses the field and
            // returns false, so later and slower checks, such as the database duplicate lookups,
            // are skipped.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtName.Focus();
                return false;
            }
            else if (txtNickname.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Nickname", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtNickname.Focus();
                return false;
            }
            else if (cmbUnderGroup.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Under Group", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cmbUnderGroup.Focus();
                return false;
            }
            else if (cmbState.Text.Trim() == "" && AccFlag != 5)
            {
                MessageBox.Show("Please Select State From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cmbState.Focus();
                return false;
            }
            else if (Convert.ToInt32(cmbUnderGroup.SelectedValue) == 14 && cmbTaxType.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select Tax Type", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cmbTaxType.Focus();
                return false;
            }
            else if (txtGSTIN.Text.Length!=15 && txtGSTIN.Text.Trim()!="")
            {
                MessageBox.Show("Please Enter Proper GSTIN", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtGSTIN.Focus();
                return false;
            }
            else if (txtPANNo.Text.Length != 10 && txtPANNo.Text.Trim() != "")
            {
                MessageBox.Show("Please Enter Proper PAN NO", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtPANNo.Focus();
                return false;
            }
            else if (IsDuplicateName()==true)
            {
                MessageBox.Show("This Account Name Is Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtName.Focus();
                return false;
            }
            else if (IsDuplicateGSTIN() == true && txtGSTIN.Text.Trim()!="")
            {
                MessageBox.Show("This GSTIN Is Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtGSTIN.Focus();
                return false;
            }
            else if (IsDuplicatePANNo() == true && txtPANNo.Text.Trim() != "")
            {
                MessageBox.Show("This PAN No Is Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.txtPANNo.Focus();
                return false;
            }
            else if (DateValidation() == false)
            {
                return false;
            }
            return true;
        }

        private void SetCode()
        {
            EACommonFunctions oCommonFunc = new EACommonFunctions();
            // Asks for the next account number with a three-letter prefix per type (DIS, DEA, CUS,
            // SUP, LED), limited to rows of this company whose AccountNo starts with that prefix.
            if (AccFlag == 1) txtNo.Text = oCommonFunc.SetCode("DIS", "tblEAAccount", "AccountNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAAccount.AccountNo, 3) = 'DIS'");
            else if (AccFlag == 2) txtNo.Text = oCommonFunc.SetCode("DEA", "tblEAAccount", "AccountNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAAccount.AccountNo, 3) = 'DEA'");
            else if (AccFlag == 3) txtNo.Text = oCommonFunc.SetCode("CUS", "tblEAAccount", "AccountNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAAccount.AccountNo, 3) = 'CUS'");
            else if (AccFlag == 4) txtNo.Text = oCommonFunc.SetCode("SUP", "tblEAAccount", "AccountNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAAccount.AccountNo, 3) = 'SUP'");
            else if (AccFlag == 5) txtNo.Text = oCommonFunc.SetCode("LED", "tblEAAccount", "AccountNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAAccount.AccountNo, 3) = 'LED'");
            
        }

        private bool IsDuplicateName()
        {
            EACommonFunctions oCommon = new EACommonFunctions();
            // Passes the mode flag and current AccID along with the CompanyID scope, so the check
            // can distinguish a new record from the one being edited.
            return oCommon.CheckDuplicate(AddEdit, "tblEAAccount", "AccountName", txtName.Text.Trim(), "AccountID", AccID, "CompanyID", GV.CompanyID);
        }

        private bool IsDuplicateGSTIN()
        {
            EACommonFunctions oCommon = new EACommonFunctions();
            return oCommon.CheckDuplicate(AddEdit, "tblEAAccount", "VATNo", txtGSTIN.Text.Trim(), "AccountID", AccID, "CompanyID", GV.CompanyID);
        }

        private bool IsDuplicatePANNo()
        {
            EACommonFunctions oCommon = new EACommonFunctions();
            return oCommon.CheckDuplicate(AddEdit, "tblEAAccount", "PANNo", txtPANNo.Text.Trim(), "AccountID", AccID,"CompanyID", GV.CompanyID);
        }

        private void RefreshGridSearch()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                EAAccounts oAccounts = new EAAccounts();
                DataTable dtAccountRecord=new DataTable();
                // Status maps list index 0 (Active) to 1, index 1 (Inactive) to 0, and index 2
                // (All) or no selection (-1) to 2. The three empty strings leave the remaining
                // filters unused.
                dtAccountRecord = oAccounts.GetAccountForSearch(PageNo, cmbAccNameSearch.Text, cmbCitySearch.Text, cmbMobileNoSearch.Text, "", "", "", Convert.ToByte(AccFlag), Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 : (cmbStatusSearch.SelectedIndex == 1 ? (0) : 2)), GV.CompanyID, GV.CompanyYearID);
                // The grid columns pick their values from this table through their
                // DataPropertyName settings.
                grdSearch.DataSource = dtAccountRecord;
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
        private void frmEAAccounts_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void SetUnderGroupContolByAccFlag()
        {
            // Only ledgers may choose a group. Types 1 to 3 are fixed to group 34 and suppliers to
            // group 33; any other non-ledger flag locks the combo without selecting a group.
            if(AccFlag!=5)
            {
                cmbUnderGroup.Enabled = false;
                if (AccFlag == 1 || AccFlag == 2 || AccFlag == 3) cmbUnderGroup.SelectedValue = 34;
                else if (AccFlag == 4) cmbUnderGroup.SelectedValue = 33;
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Clears, enables editing, generates the code, then reloads the combos so entries
                // saved since the last load appear.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                SetCode();
                FillComboBoxes();
                this.AccID = 0;                
                this.txtName.Focus();
                // Replaces the plain start date set by RefreshCombo with the year start date plus
                // the current time of day.
                dtpOpeningDate.Value = GV.CompanyYearStartDate.Add(DateTime.Now.TimeOfDay);
                // Defaults the state to GV.StateName by display text; country and tax type default
                // to their first entries.
                cmbState.Text = GV.StateName;
                cmbCountry.SelectedIndex = 0;
                cmbTaxType.SelectedIndex = 0;
                SetUnderGroupContolByAccFlag();
                // The Save button is only forced on when add right [0] is granted.
                if (ButtonUserRights[0] == false) { }
                else { btnSave.Enabled = true; }
                // Set last so a failure earlier in this handler leaves the form in update mode.
                AddEdit = true;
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    // The wait cursor starts only after validation, so validation messages appear
                    // with the normal cursor.
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    // The global flag is raised, the search lists and initial tables are
                    // refreshed, and the search is rerun so the saved record shows up everywhere.
                    GV.IsChangeContactForEasy = true;
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshCombo();
                    EAGM.RefreshInitialTable(true,false,false,false,false);
                    btnSearch_Click(sender,e);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    AddEdit = false;
                    if (ButtonUserRights[0] == false) { btnAddNew.Enabled = false; }

                    // On-the-fly callers get the saved ID through OTFID and the form closes.
                    // Otherwise focus returns to Add New for the next entry.
                    if (OnTheFly == true || OnTheFlyUP == true)
                    {
                        this.OTFID = AccID;
                        this.OnTheFly = false;
                        this.imgClose_Click(sender, e);
                    }
                    else
                    {
                        this.btnAddNew.Focus();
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshGridSearch();
            grdSearch.Focus();
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A double-click on the header row (index -1) is ignored.
                if (e.RowIndex >= 0)
                {
                    // A double-click on the status icon toggles the account after confirmation.
                    // Deactivating needs right [2] and activating needs right [1]; the search is
                    // then rerun to refresh the icons.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2] == true && MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                EACommonFunctions oCommonFunc = new EACommonFunctions();
                                oCommonFunc.ActivateDeactivateRecord(false, "tblEAAccount", "AccountID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                btnSearch_Click(sender, e);
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1] == true && MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                EACommonFunctions oCommonFunc = new EACommonFunctions();
                                oCommonFunc.ActivateDeactivateRecord(true, "tblEAAccount", "AccountID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                btnSearch_Click(sender, e);
                            }
                        }
                    }
                    else
                    {
                        // A double-click on any other cell loads that row's account for editing,
                        // with Save disabled when right [1] is missing.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        this.AccID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false) btnSave.Enabled = false;
                        AddEdit = false;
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
        #endregion

        #region ---Keyboard Events---
        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is let through so the form-level handler can move focus; any other key goes
            // through the integer filter.
            if (e.KeyChar != 13) //If enter key not pressed
                NumChecking.HandleKeyPressForInteger(e);
        }

        private void frmEAAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Method for handling events for access keys
        /// </summary>
        /// <param name="sender"> Object </param>
        /// <param name="e">KeyDownEventArgs</param>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // The form's mode is judged from the buttons: a usable Exit means view mode (Alt+A,
            // Alt+E, F3, Alt+F, Esc), otherwise a usable Cancel means edit mode (Alt+S, Alt+C,
            // Esc, Enter).
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and puts the caret in the name search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbAccNameSearch.Focus();
                    KeyPreview = true;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter moves to the next control in tab order, wrapping at the end;
                    // suppressing the key press stops the focused control from also acting on it.
                    e.SuppressKeyPress = true;
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            toolTipButtons.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            toolTipButtons.SetToolTip(this.btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            toolTipButtons.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            toolTipButtons.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        private void cmbCity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtZip.Focus();
            }
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {
            // Form-level shortcuts are turned off while focus is inside the search panel, so Enter
            // and Esc there reach the search controls; they are turned back on when focus leaves.
            KeyPreview = false;
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            KeyPreview = true;
        }

        private void cmbDis_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Changes each typed character to upper case before the city combo receives it.
            String str = e.KeyChar.ToString().ToUpper();
            char[] ch = str.ToCharArray();
            e.KeyChar = ch[0];
        }

        private void dtpOpeningDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.Focus();
            }
        }

        private void txtZip_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbDis_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter on a grid row loads that account the same way a double-click does, but
                    // also collapses the search panel.
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        this.AccID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false) btnSave.Enabled = false;
                        AddEdit = false;
                    }
                    e.SuppressKeyPress = true; // To prevent beep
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

        private void SetWtDecimals()
        {
            if (GV.IsMg==true) WtDecimal = WtDecimal;
        }
        private void btnLoadMore_Click(object sender, EventArgs e)
        {
        }


        private void cmbTal_KeyPress(object sender, KeyPressEventArgs e)
        {
            String str = e.KeyChar.ToString().ToUpper();
            char[] ch = str.ToCharArray();
            e.KeyChar = ch[0];
        }



        private void cmbDis_KeyPress(object sender, KeyPressEventArgs e)
        {
            String str = e.KeyChar.ToString().ToUpper();
            char[] ch = str.ToCharArray();
            e.KeyChar = ch[0];
        }
        #endregion

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            String str = e.KeyChar.ToString().ToUpper();
            char[] ch = str.ToCharArray();
            e.KeyChar = ch[0];
        }

        private void cmbUnderGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tax type is shown only for group 14. For any other group it is hidden and reset
            // to None, so SaveData stores TaxTypeID 0.
            if (Convert.ToInt32(this.cmbUnderGroup.SelectedValue) == 14) this.cmbTaxType.Visible = true;
            else { this.cmbTaxType.Visible = false; this.cmbTaxType.SelectedIndex = 0; }
        }

        private void tpHOAddr_Click(object sender, EventArgs e)
        {

        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {

        }

        private void cmbAccNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is off inside the search panel, so this handler moves focus on Enter
            // itself. Any other key pressed while the panel is collapsed sends focus to Add New.
            if (e.KeyCode == Keys.Enter) this.SelectNextControl(this.ActiveControl, true, true, true, true);
            else if (pnlSearch.Collapse == true) { this.btnAddNew.Focus(); }
        }

        private void txtAddress_Enter(object sender, EventArgs e)
        {
            // Places the caret after the existing text on entry instead of selecting it all.
            txtAddress.SelectionStart = txtAddress.Text.Length;
            txtAddress.SelectionLength = txtAddress.Text.Length;
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            txtRemarks.SelectionStart = txtRemarks.Text.Length;
            txtRemarks.SelectionLength = txtRemarks.Text.Length;
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Used by the phone and pin boxes; Enter passes through so the form can move focus.
            if (e.KeyChar != 13) //If enter key not pressed
                NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Used by the opening balance and TDS rate boxes to allow numbers with up to two
            // decimals.
            if (e.KeyChar != 13) //If enter key not pressed
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13) //If enter key not pressed
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Used by the TDS rate box to rewrite its text as a two-decimal value on leaving.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter replaces each line break in the address with two backslash characters;
            // for example, "A", newline, "B" becomes "A\\B".
            if (e.Control && e.KeyCode == Keys.Enter) txtAddress.Text = this.txtAddress.Text.Replace("\r\n", "\\\\");
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Enter moves to the next tab when there is one. With two tabs, index 0 goes to
            // 1 and index 1 stays; a ledger, with only one tab, stays on 0.
            if (e.Control && e.KeyCode == Keys.Enter) txtRemarks.Focus();
            else if(e.KeyCode==Keys.Enter) tabDetails.SelectedIndex = tabDetails.SelectedIndex + 1 < tabDetails.TabCount ? tabDetails.SelectedIndex + 1 : tabDetails.SelectedIndex;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Leaving the name box always overwrites the nickname with the name, including a
            // nickname typed earlier.
            txtNickname.Text = txtName.Text;
        }

        private void txtVATNo_Leave(object sender, EventArgs e)
        {
            CalculatePAN();
        }

        private void CalculatePAN()
        {
            // Needs at least 12 characters. The PAN is taken as the 10 characters starting at
            // position 2, so for a 15-character GSTIN these are its 3rd to 12th characters.
            if(txtGSTIN.Text.Trim().Length>11)
            {
                string str = txtGSTIN.Text.Trim();
                string strPAN = str.Substring(2, 10);
                txtPANNo.Text =strPAN;
            }
        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dtpOpeningDate_Leave_1(object sender, EventArgs e)
        {
            DateValidation();
        }

        private Boolean DateValidation()
        {
            // Both bounds are inclusive. This runs when the picker loses focus and again as the
            // last step of ValidateData.
            if(dtpOpeningDate.Value<GV.CompanyYearStartDate || dtpOpeningDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter Opening Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtpOpeningDate.Focus();
                return false;
            }
            else return true;
        }

        private void label40_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void cmbTDS_Leave(object sender, EventArgs e)
        {
            // Looks up the chosen TDSID in dtTDS and copies its account and rate into the form.
            // Choosing "Not Applicable" sets the account to 0 and the rate to "0".
            if (cmbTDS.SelectedIndex >= 0)
            {
                string filstr = "TDSID=" + Convert.ToInt32(cmbTDS.SelectedValue);
                DataRow[] dr = dtTDS.Select(filstr);
                cmbTDSAcount.SelectedValue = Convert.ToInt32(dr[0]["TDSAcID"]);
                txtTDSPer.Text = dr[0]["TDSPer"].ToString();
            }
        }
    }
}
